/// <summary>
/// The chapter and stage that the mission menu chose.
/// </summary>
public class MissionController : Singleton<MissionController> {

	public int selectedMission;
	public int selectedLevel;
}
