using UnityEngine;

/// <summary>
/// Spawns ad objects once when the scene starts, depending on a1.
/// </summary>
public class Ads : MonoBehaviour {

public int a1;//adsystem
	public GameObject banner;
	public GameObject inter;

	// Use this for initialization
	void Start () {
		// Values other than 0 and 1 spawn nothing.
		if (a1 == 0)
		{
			Instantiate(banner);
		}
		else if(a1 == 1)
		{
			Instantiate(inter);
			Instantiate(banner);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
