// Does Unity's part: builds the scene from the arguments and starts it.
using UnityEngine;

class Program {
	/// <summary>
	/// Builds one T per name, with only its name set; for example, Named&lt;AudioClip&gt;
	/// ("scream", "groan") gives two clips named scream and groan.
	/// </summary>
	static T[] Named<T> (params string[] names) where T : Object, new () {
		return System.Array.ConvertAll (names, name => new T { name = name });
	}

	static void Main (string[] args) {
		// args[0] must parse as an integer, or int.Parse throws. An empty args array fails here
		// with an index error. The value is stored before any Start message is sent.
		PlayerPrefs.SetInt ("sound_first", int.Parse (args[0]));

		GameObject player = new GameObject ("Player");
		player.AddComponent<AudioSource> ();
		player.AddComponent<DeathSound> ().soundClips = Named<AudioClip> ("scream", "groan");
		WeaponBehavior[] weapons = Named<WeaponBehavior> ("mp5", "m4", "shotgun", "sniper", "grenades");
		SelectGun selectGun = player.AddComponent<SelectGun> ();
		selectGun.mp5behavious = weapons[0];
		selectGun.m4behavious = weapons[1];
		selectGun.shotgunbehavious = weapons[2];
		selectGun.sniperbehavious = weapons[3];
		selectGun.generadebehavious = weapons[4];
		// Every weapon field must be assigned before this call. The weapons belong to no
		// GameObject, so their own Start never runs.
		player.SendMessage ("Start");
		foreach (WeaponBehavior weapon in weapons)
			Debug.Log (weapon.name + " " + weapon.haveWeapon + " " + weapon.ammo);

		// Each argument after the first names one parent object with a child called body; for
		// example, "1 orc troll" builds two bodies.
		for (int i = 1; i < args.Length; i++) {
			GameObject body = new GameObject ("body");
			body.transform.parent = new GameObject (args[i]).transform;
			body.AddComponent<AudioSource> ();
			EnemyDeathSound enemyDeathSound = body.AddComponent<EnemyDeathSound> ();
			enemyDeathSound.sounds = Named<AudioClip> ("thud", "gasp");
			enemyDeathSound.deadBodyMaterials = Named<Material> ("dead0", "dead1", "dead2", "dead3");
			body.AddComponent<Renderer> ();
			// The AudioSource and Renderer are added first, so they are already components of body
			// when Start runs.
			body.SendMessage ("Start");
		}
	}
}
