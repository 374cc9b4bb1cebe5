using UnityEngine;
using System.Collections;

/// <summary>
/// Time-bonus coin: once released, it flies to the mini-game timer and adds 10 seconds.
/// </summary>
public class TencoinClick : MonoBehaviour {

    private CoinCollectScript coinCollectInstance;
    public bool CanCoinMove;
    public bool FristcoinMoveFlag;

	// Use this for initialization
	void Start () {
	
        // Needs a CoinCollectScript on this object or one of its parents.
        coinCollectInstance = gameObject.GetComponentInParent<CoinCollectScript>();
	}
    // Update is called once per frame
    void Update()
    {
        if (CanCoinMove)
        {
            TimenMoveToScreen();
        }
    }
    public void timerMoveToTimer()
    {
        coinCollectInstance.PowerTimeText.SetActive(true);
        coinCollectInstance.MiniGameSfsManager.clip = coinCollectInstance.Time_Sound;
        coinCollectInstance.MiniGameSfsManager.Play();
        // Started by name; after a 0.8 second wait the coin starts moving in Update.
        StartCoroutine("wiatForTimetext");
    }
    void TimenMoveToScreen()
    {
        // The Animator is turned off so it stops overriding the position set by the Lerp.
        GetComponent<Animator>().enabled = false;
        transform.position = Vector3.Lerp(transform.position, coinCollectInstance.TimerImage.transform.position, Time.deltaTime * 5);
        // The Lerp never lands exactly on the target, so arrival is judged as within one unit of
        // its y, from above or below.
        if (Mathf.Abs(transform.position.y - coinCollectInstance.TimerImage.transform.position.y) < 1)
        {
            coinCollectInstance.TimerImage.GetComponent<Animation>().Play("ScoreAni");
            // The label is written before the 10 seconds are added, so it adds 10 itself. For
            // example, _Time 23.6 shows "00 : 33" and then becomes 33.6.
            coinCollectInstance.timeText.text = "00" + " : " + (10 + (int)coinCollectInstance._Time);
            coinCollectInstance._Time = coinCollectInstance._Time + 10;
            coinCollectInstance.PowerTimeText.SetActive(false);
            CanCoinMove = false;
            gameObject.SetActive(false);
        }
    }

    
    IEnumerator wiatForTimetext()
    {
        yield return new WaitForSeconds(0.8f);
        CanCoinMove = true;
    }
}
