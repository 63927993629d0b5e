/// <summary>
/// Groups an index, a distance and a name into one small value-type record.
/// </summary>
struct casthit
{
	public int index;
	public float distance;
	public string name;
}
