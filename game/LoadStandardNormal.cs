using UnityEngine;

public class LoadStandardNormal: MonoBehaviour
{
    public Transform Splosion;


    void Start()
    {

    }

    void OnClick()
    {


                CacheManager.deleteScoreCache(PubVariables.GameLevel.Classic);

                GameObject splosion = (GameObject)Instantiate(Resources.Load("explosion To Normal")) as GameObject;
                Destroy(gameObject);
    }
}
