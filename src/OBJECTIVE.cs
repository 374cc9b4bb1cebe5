/// <summary>
/// Objective numbers for ObjectiveManager.isGameObjective_Clear.
/// </summary>
public class OBJECTIVE
{
	public const int END_DEBT = 4;	//pay off all bills and loans
}
