/*
 * Forwards a mouse click on this object to voltearLetra.
 */
using UnityEngine;

public partial class letra : MonoBehaviour 

{
public GameObject @object;

public void OnMouseDown()
	
	{
	voltearLetra();
	}
	
	public void Main()
	
	{
	}

}
