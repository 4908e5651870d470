/*
 * Places its object at (2, -2) on start, where inicio's Back button also puts it.
 */
using UnityEngine;


      
	
public class idiomaInicial : MonoBehaviour 

{
	public void Start () 

{
		 transform.position = new Vector2(2.0f,-2.0f);
}
	
	public void Main()
	
	{
	}

}
