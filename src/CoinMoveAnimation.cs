/*
 * Flies one pooled coin to the score. WaitForAnimationCoin drifts it upward for 0.42 seconds, then
 * from 0.5 seconds eases it toward the score image; on arrival it credits the parent
 * CoinCollectScript and deactivates itself. Start runs the sequence on first activation, FristLoad
 * on each reuse.
 */
using UnityEngine;
using System.Collections;

public class CoinMoveAnimation : MonoBehaviour {

	Transform Score_MoneyImage;
	private CoinCollectScript coinCollectInstance;
	private bool CanMoveCoin; 
	private bool Upcoin;
	
	void Start () {
		// The coin must be parented under the CoinCollectScript object.
		coinCollectInstance = gameObject.GetComponentInParent<CoinCollectScript>();
	
		Score_MoneyImage= coinCollectInstance.ScoreImage.transform;
	
		StartCoroutine("WaitForAnimationCoin");
	}
		
	void Update () {
		if (CanMoveCoin) {
			MoveCoinToScore();
				}
		// With t = deltaTime × 100, Lerp clamps to 1 at 100 frames a second or fewer, so the coin
		// rises 0.1 units per frame.
		if(Upcoin){transform.position = Vector3.Lerp(transform.position, transform.position+ new Vector3(0,0.1f,0), Time.deltaTime*100);}
		}
	
	public void FristLoad(){
		StartCoroutine ("WaitForAnimationCoin");
	}
	IEnumerator WaitForMoveScore(){
		yield return new WaitForSeconds(0.42f);
		Upcoin = false;
	}
	
	IEnumerator WaitForAnimationCoin()
	{ 
		Upcoin = true;
		StartCoroutine("WaitForMoveScore");
		yield return new WaitForSeconds(0.5f);
		CanMoveCoin = true;
	}
	int score;
	void MoveCoinToScore(){ 
		// Each frame covers deltaTime × 10 of the remaining distance, about a sixth at 60 frames a
		// second.
		transform.position =Vector3.Lerp (transform.position, Score_MoneyImage.position, Time.deltaTime*10.0f);
		// Arrival triggers once the coin is within one unit of the score image's height.
		if(Mathf.Abs(transform.position.y - Score_MoneyImage.transform.position.y) < 1){
			Score_MoneyImage.GetComponent<Animation>().Play("ScoreAni");
			score = int.Parse(coinCollectInstance.scoreText.text);

			if(coinCollectInstance.isEnergyDink)
			{	
				
				coinCollectInstance.scoreText.text = (score + 30).ToString();
				coinCollectInstance.slider.value +=3;
			}
			else
			{
				coinCollectInstance.scoreText.text = (score + 10).ToString();
				coinCollectInstance.slider.value ++;
			}


			coinCollectInstance.Score_counter++;
			coinCollectInstance.Time_Conter ++;
			
			if(coinCollectInstance.Time_Conter == 150 || coinCollectInstance.Time_Conter ==300 || coinCollectInstance.Time_Conter ==450 ){

				ClockTimerFall();

				
			}
			if (coinCollectInstance.slider.value >= 99) {
				coinCollectInstance.SoloPowerCouter ++;
				coinCollectInstance.Slider_Color ();
			}
		
		// Deactivating returns the coin to the pool.
		gameObject.SetActive (false);
			CanMoveCoin = false;

		}
	}
	void ClockTimerFall(){
		coinCollectInstance.TimerClock.SetActive(true);
		coinCollectInstance.TimerClock.GetComponent<Animator>().enabled = true;

	}
}
