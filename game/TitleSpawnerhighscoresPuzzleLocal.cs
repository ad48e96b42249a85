/*
 * Puzzle-only tier badge: Start loads the local Puzzle board, converts its best into Tier using
 * the inspector's TierBase, and instantiates the one prefab for that tier band under this object.
 */
using UnityEngine;

public class TitleSpawnerhighscoresPuzzleLocal : MonoBehaviour 
{
		public Transform Splosion;
		public float Level = 1f;
		public float Tier;
		public float TierBase;
		public float HighestScore;
        public ScoreBoardList sbl;
	
		void Start () 
		{
                ScoreBoardList sbl = new ScoreBoardList(PubVariables.GameLevel.Puzzle);
				
				sbl.loadLocalLeaderBoard();
						
				HighestScore = sbl.getHighestScore();
				// Tier grows by one per TierBase points: with TierBase 24000, a best of 100000
				// gives about 5.17, which selects the Incadesent Beacon prefab.
				Tier = HighestScore/TierBase+1;
				
				// The checks cover disjoint ranges, so at most one badge is made; a best under one
				// TierBase falls in this first band.
				if(Tier<2){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Rising star Highscore"), transform.position, transform.rotation);
					    // The child badge follows this object's position and is destroyed along
					    // with it.
					    splosion.transform.parent = transform;
					  }
				
				if(Tier>=2 && Tier <3){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Prismatic Lanturn Highscore"), transform.position, transform.rotation);
						splosion.transform.parent = transform;
					  }
				if(Tier>=3 && Tier <4){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle chromatic champion Highscores"), transform.position, transform.rotation);
				    	splosion.transform.parent = transform;
					  }
				if(Tier>=4 && Tier <5){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Radient Beacon Highscore"), transform.position, transform.rotation);
				    	splosion.transform.parent = transform;
					  }
				if(Tier>=5 && Tier <6){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Incadesent Beacon Highscore"), transform.position, transform.rotation);
				    	splosion.transform.parent = transform;
					  }
				if(Tier>=6 && Tier <7){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle untitled 2 Highscore"), transform.position, transform.rotation);
				   	 	splosion.transform.parent = transform;
					  }
				if(Tier>=7 && Tier <8){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle untitled 3 Highscore"), transform.position, transform.rotation);
				    	splosion.transform.parent = transform;
					  }
				if(Tier>=8 && Tier <9){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle untitled 1 Highscore"), transform.position, transform.rotation);
				    	splosion.transform.parent = transform;
					  }
				if(Tier>=9 && Tier <10){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Super Nova Highscore"), transform.position, transform.rotation);
				    	splosion.transform.parent = transform;
					  }
				// Every Tier from 10 up shares this final prefab, so the badge stops changing once
				// the best reaches nine TierBase units.
				if(Tier>=10){
				
						GameObject splosion = (GameObject)Instantiate(Resources.Load("Puzzle Super duper Nova Highscore"), transform.position, transform.rotation);
				    	splosion.transform.parent = transform;
					  }
		}
		
}
