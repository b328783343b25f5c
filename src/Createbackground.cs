/*
 * Activates a random ground piece and stacks it directly above the previous one, tiling the
 * background upward; lastgameobject must be set before the first call.
 */
using UnityEngine;

public class Createbackground : MonoBehaviour {
public GameObject lastgameobject;
public GameObject [] ground;
GameObject lastchild;
	// Use this for initialization
	void Start () {
	}
	
	public void createchunk()
	{
		lastchild = lastgameobject;
	int rand= Random.Range(0,ground.Length);
	ground[rand].SetActive(true);
	lastgameobject = ground[rand];

	// If the pick repeats the last piece, use a neighbour instead: with four pieces, index 3 steps
	// down to 2, others step up.
	if(lastchild == lastgameobject)
	{
		if (rand<ground.Length-1)
		{rand++;
		lastgameobject = ground[rand];
		lastgameobject.SetActive (true);}
		else
		{rand--;
		lastgameobject = ground[rand];
		lastgameobject.SetActive (true); 	
		}
	}
	
	// For example, a previous y of 5 with rendered height 10 places the new piece at y 15.
	lastgameobject.transform.localPosition = new Vector3(0, lastchild.transform.localPosition.y+ lastchild.GetComponent<Renderer>().bounds.size.y,0);
	lastchild = lastgameobject;
	}
}
