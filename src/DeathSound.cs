using UnityEngine;

public class DeathSound : MonoBehaviour {

	public AudioClip[] soundClips;

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt("sound_first") == 1) {
				// Integer Random.Range excludes the max, so any clip index is valid.
				gameObject.GetComponent<AudioSource>().PlayOneShot(soundClips[Random.Range(0,soundClips.Length)]);
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
