using UnityEngine;

public class ObstacleDestroyer : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    private void OnTriggerEnter2D(Collider2D col)
    {
        // Only Enemy and Bonus tags are removed; anything else passes through the trigger.
        if(col.gameObject.tag == "Enemy" || col.gameObject.tag == "Bonus")
        {
            Destroy(col.gameObject);
        }
    }
}
