using UnityEngine;
using System.Text.RegularExpressions;

public class EnemyDeathSound : MonoBehaviour {
	public AudioClip[] sounds;
	public Material[] deadBodyMaterials;

	private int materialIndex;
	// Use this for initialization
	void Start () {
		gameObject.GetComponent<AudioSource> ().PlayOneShot (sounds [Random.Range (0, sounds.Length)]);

		string input = transform.parent.name; // get string(enemy with number)
		string[] matches = Regex.Split(input, @"\D+"); // filter out just the number
	    // Empty pieces are skipped and the last digit run wins, so "Enemy2" gives index 2.
	    foreach (string Value in matches)
		{
		    if (Value != "")
		    {
		        materialIndex = int.Parse(Value);
		    }
		}
		// A name without digits leaves index 0.
		gameObject.GetComponent<Renderer> ().material = deadBodyMaterials[materialIndex]; // change respective enemy material
		Debug.Log (transform.parent.name + "Index" + materialIndex);
	}
}
