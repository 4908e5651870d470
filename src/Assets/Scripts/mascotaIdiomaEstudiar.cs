using UnityEngine;


      
	
public class mascotaIdiomaEstudiar : MonoBehaviour 

{
	public void Start () 
	
	{	
		var wide = -100;
	   	var tempPosition =  transform.position;
		tempPosition.x = wide;
		 transform.position = tempPosition;

}
	
	public void Main()
	
	{
	}
}
