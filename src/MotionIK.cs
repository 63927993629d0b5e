/*
 * Declares three plain option sets numbered from zero in order, and only MotionType is marked
 * serializable.
 */
using UnityEngine;

[System.Serializable]
public enum MotionType
{
	WalkCycle,
	Grounded
}

public enum LegCyclePhase
{
	Stance,
	Lift,
	Flight,
	Land
}

public enum Alignment
{
	None,
	LeftTop,
	RightTop,
	LeftBot,
	RightBot,
	MiddleTop,
	MiddleBot
}
