/*
 * Shows a Puzzle rank badge from fixed score thresholds rather than an inspector tier size. Start
 * loads the local Puzzle board and instantiates the one title prefab whose 24000-point band holds
 * the best score, parented to this object.
 */
using UnityEngine;

public class TitleSpawnerhighscoresPuzzle : MonoBehaviour 
{
		public Transform Splosion;
	
		void Start () 
		{
				ScoreBoardList sbl = new ScoreBoardList(PubVariables.GameLevel.Puzzle);
				
				sbl.loadLocalLeaderBoard();
				// getHighestScore is called again in every comparison, so the bands rely on it
				// returning the same value each time.
				Debug.Log(sbl.getHighestScore());
				
				// Anything under 24000 gets this first badge; after that each band is 24000 wide,
				// so a best of 50000 falls in the 48000 to 72000 band and spawns the chromatic
				// champion title.
				if(sbl.getHighestScore()<24000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Rising star title "), transform.position, transform.rotation);
					    // Making the badge a child keeps it at this object's position and removes
					    // it when this object is destroyed.
					    splosion.transform.parent = transform;
					  }
				
				if(sbl.getHighestScore()>=24000 && sbl.getHighestScore()<48000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Prismatic Lanturn title"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
				if(sbl.getHighestScore()>=48000 && sbl.getHighestScore()<72000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle chromatic champion title"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
				if(sbl.getHighestScore()>=72000 && sbl.getHighestScore()<96000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Radient Beacon title"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
				if(sbl.getHighestScore()>=96000 && sbl.getHighestScore()<120000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Incadesent Beacon title"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
				if(sbl.getHighestScore()>=120000 && sbl.getHighestScore()<144000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle untitled 2 title"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
				if(sbl.getHighestScore()>=144000 && sbl.getHighestScore()<168000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle untitled 3 title"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
				if(sbl.getHighestScore()>=168000 && sbl.getHighestScore()<192000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle untitled 1 title"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
				if(sbl.getHighestScore()>=192000 && sbl.getHighestScore()<216000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Super Nova title"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
				// The top band has no upper limit, so every best of 216000 or more shows the same
				// prefab.
				if(sbl.getHighestScore()>=216000){
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Super duper Nova title"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
		
		}
		
}
