using UnityEngine;

/// <summary>
/// Park and L1 must be assigned in the Inspector, or Start throws.
/// </summary>
public class ActivePark : MonoBehaviour
{
    public GameObject Park;
    public GameObject L1;

    // Start is called before the first frame update
    void Start()
    {
        Park.SetActive(true);
        L1.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
