using UnityEngine;

/// <summary>
/// Holds only a position reference; Start is empty.
/// </summary>
public class TenCoinSet : MonoBehaviour
{

    public Transform point;
    // Use this for initialization
    void Start()
    {
       
    }
}
