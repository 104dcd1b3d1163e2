using UnityEngine;

/// <summary>
/// The script of the object Plate_Delete.
/// </summary>
public class Destroy : MonoBehaviour {
	void Start () {
	}
	void Update () {
	}
	void OnCollisionEnter(Collision col){
		// Destroys whatever touches this object, the player included.
		Destroy(col.gameObject);
	}
}
