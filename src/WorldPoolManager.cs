using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Static pools of inactive scene objects, one list per kind; Create takes from the front of a list
/// and Destroy returns to its end, so callers never call Object.Destroy on pooled items.
/// </summary>
public class WorldPoolManager : MonoBehaviour
{
    private static Transform mGrassPool = null;
    private static Transform mGroundPool = null;
    private static Transform mGroundInfoPool = null;
    private static Transform mFencePool = null;
    private static Transform mPlantsPool = null;

    public static List<GameObject> mGrass;
    public static List<GameObject> mGround;
    public static List<GameObject> mGroundInfo;
    public static List<GameObject> mFence;
    public static List<GameObject> mPlants;

    /// <summary>
    /// Must run before Set or any Create call; GameObject.Find throws a NullReferenceException here
    /// if a "WorldPool/..." child is missing or inactive, since Find skips inactive objects.
    /// </summary>
    public static void Init()
    {
        //Cria um pool de objetos do jogo
        mGrass = new List<GameObject>();
        mGround = new List<GameObject>();
        mGroundInfo = new List<GameObject>();
        mFence = new List<GameObject>();
        mPlants = new List<GameObject>();

        //Encontra os transforms de cada pool
        mGrassPool = GameObject.Find("WorldPool/Grass").transform;
        mGroundPool = GameObject.Find("WorldPool/Ground").transform;
        mGroundInfoPool = GameObject.Find("WorldPool/GroundInfo").transform;
        mFencePool = GameObject.Find("WorldPool/Fence").transform;
        mPlantsPool = GameObject.Find("WorldPool/Plants").transform;
    }
   
    /// <summary>
    /// Adds every child already placed under each pool root as a free object; calling it twice
    /// lists each child twice, so the same object could be handed out two times.
    /// </summary>
    public static void Set()
    {
        //Grama
        for (int i=0; i<mGrassPool.childCount; i++)
        {
            mGrass.Add(mGrassPool.GetChild(i).gameObject);
        }

        //Chão da fazenda
        for (int i = 0; i < mGroundPool.childCount; i++)
        {
            mGround.Add(mGroundPool.GetChild(i).gameObject);
        }

        //Informações do chão da fazenda
        for (int i = 0; i < mGroundInfoPool.childCount; i++)
        {
            mGroundInfo.Add(mGroundInfoPool.GetChild(i).gameObject);
        }

        //Cercas
        for (int i = 0; i < mFencePool.childCount; i++)
        {
            mFence.Add(mFencePool.GetChild(i).gameObject);
        }

        //Plantas
        for (int i = 0; i < mPlantsPool.childCount; i++)
        {
            mPlants.Add(mPlantsPool.GetChild(i).gameObject);
        }
    }

    //Cria uma nova grama
    public static GameObject CreateGrass()
    {
        //Cria uma nova se não existe mais nenhuma livre
        if (mGrass.Count == 0)
        {
            // Unlike ground and fence, a new grass is not parented to the grass pool; it stays at
            // the scene root until DestroyGrass moves it.
            GameObject obj = Instantiate(Content.mPrefabGrass);

            mGrass.Add(obj);
        }

        //Pega o objeto que será utilizado
        GameObject newGrass = mGrass[0];

        // The returned object keeps its pool parent and inactive state; the caller must reparent
        // and activate it.
        mGrass.RemoveAt(0);

        return newGrass;
    }

    //Destroi uma grama
    public static void DestroyGrass(GameObject obj)
    {
        // Nothing stops the same object from being added twice, which would let two callers
        // receive it.
        mGrass.Add(obj);
        obj.transform.SetParent(mGrassPool);
        obj.SetActive(false);
    }

    //Cria um novo chão
    public static GameObject CreateGround()
    {
        //Cria uma nova se não existe mais nenhuma livre
        if (mGround.Count == 0)
        {
            GameObject obj = Instantiate(Content.mPrefabGround);

            mGround.Add(obj);
            obj.transform.SetParent(mGroundPool);
        }

        //Pega o objeto que será utilizado
        GameObject newGround = mGround[0];

        mGround.RemoveAt(0);

        return newGround;
    }

    //Destroi um chão
    public static void DestroyGround(GameObject obj)
    {
        mGround.Add(obj);
        obj.transform.SetParent(mGroundPool);
        obj.SetActive(false);
    }

    //Cria uma nova informação do chão
    public static GameObject CreateGroundInfo()
    {
        //Cria uma nova se não existe mais nenhuma livre
        if (mGroundInfo.Count == 0)
        {
            GameObject obj = Instantiate(Content.mPrefabGroundInfo);

            mGroundInfo.Add(obj);
            obj.transform.SetParent(mGroundInfoPool);
            // Only ground info is created inactive here, matching the state of recycled entries;
            // new grass, ground and fence stay active.
            obj.gameObject.SetActive(false);
        }

        //Pega o objeto que será utilizado
        GameObject newGroundInfo = mGroundInfo[0];

        mGroundInfo.RemoveAt(0);

        return newGroundInfo;
    }

    //Destroi um chão da informação
    public static void DestroyGroundInfo(GameObject obj)
    {
        mGroundInfo.Add(obj);
        obj.transform.SetParent(mGroundInfoPool);
        obj.SetActive(false);
    }

    //Cria uma nova cerca
    public static GameObject CreateFence(int id)
    {
        //Pega uma cerca disponível
        GameObject newFence = mFence.Find(obj => obj.name.Contains(id.ToString()));

        //Cria uma nova se não existe mais nenhuma livre
        if (mFence.Count == 0 || newFence == null)
        {
            // id indexes Content.mFenceObjects directly, so an id outside its range throws here.
            GameObject obj = Instantiate(Content.mFenceObjects[id]);

            mFence.Add(obj);
            obj.transform.SetParent(mFencePool);

            newFence = obj;
        }

        // Remove takes out the first equal entry only, which is the object just found or created.
        mFence.Remove(newFence);

        return newFence;
    }

    //Destroi uma cerca
    public static void DestroyFence(GameObject obj)
    {
        mFence.Add(obj);
        obj.transform.SetParent(mFencePool);
        obj.SetActive(false);
    }

    public void ReplaceWithPrefabs()
    {
        // These paths must match the ones used in Init.
        ReplaceWithPrefabs(GameObject.Find("WorldPool/Ground").transform, "/");
        ReplaceWithPrefabs(GameObject.Find("WorldPool/GroundInfo").transform, "/");
        ReplaceWithPrefabs(GameObject.Find("WorldPool/Grass").transform, "/");
        ReplaceWithPrefabs(GameObject.Find("WorldPool/Fence").transform, "/Fence/");
        ReplaceWithPrefabs(GameObject.Find("WorldPool/Plants").transform, "/Plants/");
    }

    private void ReplaceWithPrefabs(Transform parent, string folder)
    {
    }
}
