/*
 * On click, with no condition, clears the Classic score cache, spawns the "explosion To Normal"
 * prefab and destroys this button.
 */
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

                Instantiate(Resources.Load("explosion To Normal"));
                Destroy(gameObject);
    }
}
