// Stand-in for the car-controller asset's RCCCarControllerV2: the two steering settings that the
// game sets on each car; driving itself is not simulated.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public bool steeringWheelControl;
    public bool useAccelerometerForSteer;
}
