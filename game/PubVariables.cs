/*
 * Shared game constants: spawn priorities, level ids, resource-name prefixes, default block sizes,
 * and the colour names used to build prefab paths.
 */
using UnityEngine;

public static class PubVariables {
    public enum SpawnPriority { 
		 /// <summary>
		 /// All five edge-count entries share the value 2, so they are equal as values; only
		 /// FilledBlock, at 0, differs.
		 /// </summary>
		 BlockSurroundedBy4Edges=2 ,
		 BlockSurroundedBy1Edge = 2 ,
		 BlockSurroundedBy3Edges = 2 ,
		 BlockSurroundedBy2Edges=2 , 
		 BlockSurroundedBy0Edges = 2 ,
		 FilledBlock = 0 ,

	};
	public enum GameLevel { 
		TutorialLevel3 = -2 , 
		TutorialLevel2 = -1 , 
		TutorialLevel1 =0 , 
		Classic = 1 , 
		Puzzle = 2 , 
		Challenge = 3 , 
		None = 4,
		LevelNestedBlock = 5,
		LevelExplodeyBlock = 6,
		LevelTimeoutBlock = 7,
		LevelSymbolBlock = 8
	};

    public static string blockPrefix = "block ";
    public static string explosionPrefix = "explosion ";

    public static float clip(float x)
    {
        // Clamps negatives to zero: -1.2 gives 0, and 3 stays 3.
        if( x < 0)
            x = 0;
        return x;
    }

	public static float blockZDefault{
		get{ 
            return .5f;
		}
	}
	
	public static float unityBlockSizeWithPadding{
		get{ 
            return 2.34f;
		}
	}
	
	public static float BlockWidthDefault{
		get{
			return 1;
		}
	}
	
	public static float BlockHeightDefault{
		get{
			return 1;
		}
	}
	
	public static Vector2 xyOfBottomLeftDefault{
		get{
			// With the 1 by 1 defaults this is (-0.5, -0.5), the bottom-left corner of a block
			// centred on the origin.
			return new Vector2(-BlockWidthDefault / 2, -BlockHeightDefault / 2);
		}
	}

	public static class Colors
	{
        public static string Orange { get { return "Orange"; } }
        
        public static string Green { get { return "Green"; } }

        public static string Yellow { get { return "Yellow"; } }

        public static string Purple { get { return "Purple"; } }
        
        public static string Blue { get { return "Blue"; } }

        /// <summary>
        /// A new array is built on each call, so callers may change it, and Empty is left out, so
        /// it is never picked as a random colour.
        /// </summary>
        public static string[] allColors { get { return new string[] { Orange, Green, Yellow, Purple, Blue }; } }

        public static string Empty { get { return "Empty"; } }
	}
}
