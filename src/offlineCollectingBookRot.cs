using UnityEngine;

public class offlineCollectingBookRot : MonoBehaviour
{
    private float Rot;
    private Transform Mytransform;
    private Vector3 MyRot = new Vector3(0, 0, 0);

    // Use this for initialization
    void Start()
    {
        Mytransform = transform;
        MyRot = Mytransform.localEulerAngles;
        Rot = 40;
    }

    // Update is called once per frame
    void Update()
    {
        MyRot.y -= Rot * Time.deltaTime;
        Mytransform.localEulerAngles = new Vector3(MyRot.x, MyRot.y, MyRot.z);
    }
}
