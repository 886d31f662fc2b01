using UnityEngine;

/// <summary>
/// Empty behaviour: nothing runs in Start or Update.
/// </summary>
public class Ruche : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}
}
