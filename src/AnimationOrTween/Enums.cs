/*
 * Declares four integer-backed option sets. Direction and DisableCondition use the same sign
 * convention: -1 for reverse, 0 for neither, and +1 for forward.
 */
namespace AnimationOrTween
{
	public enum Direction : int
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	public enum DisableCondition : int
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	public enum EnableCondition : int
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}

	/// <summary>
	/// Trigger has no explicit values, so each member is numbered from zero in declaration order,
	/// and reordering them changes the stored numbers.
	/// </summary>
	public enum Trigger : int
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}
