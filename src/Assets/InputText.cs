/*
 * Fills four labels with 4, 3, 2 and 1 on Start, then each frame shows the four user texts joined
 * end to end in a message label.
 */
using UnityEngine;
using UnityEngine.UI;

public class InputText : MonoBehaviour {

	public GameObject C1;
	public GameObject C2;
	public GameObject C3;
	public GameObject C4;
	public GameObject Msg;
	
	Text ctxt1;
	Text ctxt2;
	Text ctxt3;
	Text ctxt4;
	Text msg;

	public Text utxt1;
	public Text utxt2;
	public Text utxt3;
	public Text utxt4;

	
	// Use this for initialization
	void Start () {
		ctxt1 = C1.gameObject.GetComponent<Text>();
		ctxt2 = C2.gameObject.GetComponent<Text>();
		ctxt3 = C3.gameObject.GetComponent<Text>();
		ctxt4 = C4.gameObject.GetComponent<Text>();
		msg = Msg.gameObject.GetComponent<Text>();
		
		ctxt1.text = "4";
		ctxt2.text = "3";
		ctxt3.text = "2";
		ctxt4.text = "1";
	}
	
	// Update is called once per frame
	void Update () {
		
		// The label is rebuilt every frame with no separators, so entries 1, 2, empty and 4 show
		// as 124.
		msg.text = utxt1.text + utxt2.text + utxt3.text + utxt4.text;
		
	}
}
