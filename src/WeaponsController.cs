/// <summary>
/// Holds the gun chosen for the mission, null when none is.
/// </summary>
public class WeaponsController {

	public GunsModel selectedGun;

	public GunsModel GetGunModel () {
		return selectedGun;
	}
}
