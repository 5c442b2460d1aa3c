public class GunsModel {

	// The scope's zoom, in steps of 31.
	public int zoom;

	public int GetGunZoom () {
		return zoom;
	}
}
