using UnityEngine;

/// <summary>
/// The class name differs from the file name Plate_Delete; Unity needs them to match to attach it
/// as a component.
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
