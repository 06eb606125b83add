/*
 * Picks four distinct digits from 0 to 9 on Start and shows them in four Text labels. genRnd
 * stores the picks in CNum, and Start then copies them into the labels in order.
 */
using UnityEngine;
using UnityEngine.UI;

public class RandomNum : MonoBehaviour {

	public GameObject C1;
	public GameObject C2;
	public GameObject C3;
	public GameObject C4;
	
	Text[] ctxt = new Text[4];

	/// <summary>
	/// Holds genRnd's picks, so takeOut must not exceed 4 or the pool size.
	/// </summary>
	int[] CNum = new int[4];


	//產生範圍 min ~ max 數字,且產生 takeout 數量不重複數字
	public void genRnd(int min, int max , int takeOut)
	{
		int count = max - min + 1;
		int remaining = count;
		int[] num = new int[count];
		int i = 0;
		int j = 0;

		for(i=0; i<count; i++)
		{
			num[i] = min + i;
		}
		for(i=0; i<takeOut; i++)
		{
			// Range with int arguments excludes its upper bound, so the index stays inside the
			// unpicked part. Shifting later entries left removes the pick, so for example index 3
			// from 0..9 yields 3 and leaves nine values.
			int rndp = UnityEngine.Random.Range(0,remaining);
			Debug.Log(rndp.ToString() +" "+num[rndp].ToString());

			CNum[i] = num[rndp];

			for(j=rndp; j<remaining-1; j++)
			{
				num[j] = num[j+1];
			}
			remaining--;
		}
	}



	
	// Use this for initialization
	void Start () {
		ctxt[0] = C1.gameObject.GetComponent<Text>();
		ctxt[1] = C2.gameObject.GetComponent<Text>();
		ctxt[2] = C3.gameObject.GetComponent<Text>();
		ctxt[3] = C4.gameObject.GetComponent<Text>();
		
		genRnd(0,9,4);
		int i = 0;
		for(i =0;i<4;i++)
		{
			ctxt[i].text = CNum[i].ToString();
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
