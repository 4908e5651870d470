/*
 * Moves the mascot to x = -100 at start, until inicio or mensajeFinal moves it to (-6.34, -3).
 */
using UnityEngine;


      
	
public class mascotaIdiomaEstudiar : MonoBehaviour 

{
	public void Start () 
	
	{	
	   	var posMascota =  transform.position;
		posMascota.x = -100;
		 transform.position = posMascota;

}
	
	public void Main()
	
	{
	}
}
