using UnityEngine;


      
	
public class mascotaIdiomaEstudiar : MonoBehaviour 

{
	public void Start () 
	
	{	
	   	var tempPosition =  transform.position;
		tempPosition.x = -100;
		 transform.position = tempPosition;

}
	
	public void Main()
	
	{
	}
}
