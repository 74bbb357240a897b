/*
 * Picks one of seven fact strings at random when the object starts and writes it into the UILabel
 * on the same object. The text is set once, since Update does nothing.
 */
using UnityEngine;

public class BobRossFacts : MonoBehaviour {
	
	int _RandomFact;
	
	UILabel _FactsBox;
	
	
	// Use this for initialization
	void Start () {
		// Integer Random.Range excludes its upper bound, so this gives 1 through 7, one value per
		// branch below. Adding a fact means raising the 8 as well.
		_RandomFact = Random.Range(1,8);
		
		// Looks up the label by type name on the same object. If there is none, the cast yields
		// null and the first text assignment below throws.
		_FactsBox = (UILabel)gameObject.GetComponent("UILabel");
	
		
		
		
		// Just one of the seven checks matches, because the value is fixed before them. Each text
		// starts with a heading followed by a blank line.
		if(_RandomFact ==1){
			_FactsBox.text = "Did you know:\n\nBob Ross enlisted in the United States Air Force when he was 17?  He was stationed in Alaska where he developed his love for snowy land scapes and mountains that were common themes in his paintings";
		}
		
		
		
		if(_RandomFact ==2 ){
			_FactsBox.text = "Did you know:\n\nBob Ross lost part of his index finger on this left hand due to a carpentry accident working for his father?  You may have never noticed because he held his paint palette with that hand.";
			
		}
		
		if(_RandomFact == 3){
			_FactsBox.text = "Did you know:\n\nBob Ross was in the Air Force for 20 years? He was an Master Sargeant when he retired. He hated being a mean tough guy and decided that he didn't want to yell at people ever again";
		}
		
		if(_RandomFact == 4){
			_FactsBox.text = "Did you know:\n\nBob Ross hated his iconic fro hair style?  He only had it as a cost saving messure for his low budget painting show.  Before long, it was his iconic look and he decided to keep it.";		
		}
		
		if(_RandomFact == 5){
			_FactsBox.text = "Did you know:\n\nBob Ross didn't get paid for his tv show The Joys of Painting?  He would produce an entire season of shows in a few days and made money by teaching classes, licensed paiting supplies, and how-to-videos.";
		}
		
		if(_RandomFact == 6){
			_FactsBox.text = "Did you know:\n\nBob Ross loved animals?  He would often nurse sick and wounded animals back to health in his home.  Some times he would even show them on his painting show. In fact, he tried to create a childrens show to introduce kids to different animals.  Bob espcially liked squirrels.  Not me, though.  I hate squirrels.  One attacted me wen I was a kid.  I have never trusted them since.";
		}
		
		if(_RandomFact == 7){
			_FactsBox.text = "Did you know:\n\nBob Ross filmed an MTV promo where he parodied him self making a painting.  You can find it on Youtube.";
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
