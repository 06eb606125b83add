/*
 * On Start, resolves four GameObjects' Text components and sets them to 4, 3, 2 and 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class UITextChange : MonoBehaviour {

	public GameObject C1;
	public GameObject C2;
	public GameObject C3;
	public GameObject C4;
	
	Text ctxt1;
	Text ctxt2;
	Text ctxt3;
	Text ctxt4;
	
	// Use this for initialization
	void Start () {
		ctxt1 = C1.gameObject.GetComponent<Text>();
		ctxt2 = C2.gameObject.GetComponent<Text>();
		ctxt3 = C3.gameObject.GetComponent<Text>();
		ctxt4 = C4.gameObject.GetComponent<Text>();
		
		// These writes need the Text references cached just above.
		ctxt1.text = "4";
		ctxt2.text = "3";
		ctxt3.text = "2";
		ctxt4.text = "1";

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
