using UnityEngine;

/// <summary>
/// Holds only a link to a hex face; Start and Update are empty, so any behaviour comes from code
/// reading hexFaceIntf.
/// </summary>
public class StackInterface : MonoBehaviour 
{
    public HexFaceInterface hexFaceIntf;

	// Start is called before the first frame update
	void Start () 
    {
	}
	
	// Update is called once per frame
	void Update () 
    {
	}
}
