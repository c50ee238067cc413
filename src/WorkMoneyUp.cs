using UnityEngine;

public class WorkMoneyUp : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// The string must match the method name destroy exactly; Invoke looks it up by name.
		Invoke ("destroy", 1.5f);
	}

	void destroy()
	{
		Destroy (this.gameObject);
	}
}
