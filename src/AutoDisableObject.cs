/*
 * Counts timeActive seconds down each frame, restarting on every enable, then deactivates its own
 * GameObject when the count runs out.
 */
using UnityEngine;

public class AutoDisableObject: MonoBehaviour 
{
	float timeActiveCounter;
	public float timeActive = 0.1f;
	
	void Start () {
		timeActiveCounter = timeActive;
	}
	
	void Update () {
		timeActiveCounter-=Time.deltaTime;
		if (timeActiveCounter<=0)
		{
			gameObject.SetActive(false);
		}
	}

	void OnEnable () {
		timeActiveCounter = timeActive;
	}
}
