// Stand-in for Prime31's Social Networking plug-in manager (the script that receives the Facebook/Twitter answers); no answers come.
using UnityEngine;

public class SocialNetworkingManager : MonoBehaviour
{
}
