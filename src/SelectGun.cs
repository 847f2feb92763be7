/*
 * At startup, reads saved purchase flags and sets haveWeapon on each bought weapon's behavior, or
 * for key 6 adds 9 ammo to generadebehavious.
 */
using UnityEngine;

public class SelectGun : MonoBehaviour {

	public WeaponBehavior mp5behavious;
	public WeaponBehavior m4behavious;
	public WeaponBehavior shotgunbehavious;
	public WeaponBehavior sniperbehavious;
	public WeaponBehavior generadebehavious;

	
	// Use this for initialization
	void Start () {

		// Keys read like "isWeapon2Purchased" and count only when set to 1; GetInt returns 0 for a
		// missing key, so unsaved weapons stay unchanged.
		if (PlayerPrefs.GetInt("isWeapon" + 2 + "Purchased") == 1)
		{
			mp5behavious.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt("isWeapon" + 3 + "Purchased") == 1)
		{
			m4behavious.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt("isWeapon" + 4 + "Purchased") == 1)
		{
			shotgunbehavious.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt("isWeapon" + 5 + "Purchased") == 1)
		{
			sniperbehavious.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt("isWeapon" + 6 + "Purchased") == 1)
		{
			
			// This adds to the existing ammo rather than setting it, so 5 becomes 14.
			generadebehavious.ammo = generadebehavious.ammo + 9;
		}


	}
	

}
