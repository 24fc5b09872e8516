// Stand-ins for the car's control scripts, outside code that can't be had. MobileControl keeps only
// whether tilt steering is on; SimpleControlVehicle does no driving, the game only turns it off.
using UnityEngine;

public class MobileControl : MonoBehaviour
{
    public bool tiltSteering;

    public void ac() => tiltSteering = true;
    public void kapat() => tiltSteering = false;
}

public class SimpleControlVehicle : MonoBehaviour { }
