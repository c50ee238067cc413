using UnityEngine;

public class HouseMoneyUp : MonoBehaviour {

	// Update is called once per frame
	void Update () {

        // Update runs every frame, so a new destroy call is queued each frame; the object is
        // removed two seconds after its first frame.
        Invoke ("destroy", 2f);
	
	}

    void destroy()
    {
        Object.Destroy(this.gameObject);
    }
}
