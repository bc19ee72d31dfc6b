/*
 * Two enums: whether to continue or stop after a loop, and curve easing.
 */
using UnityEngine;

public enum CPC_EAfterLoop
{
    Continue,
    Stop
}

public enum CPC_ECurveType
{
    EaseInAndOut,
    Linear,
    Custom
}
