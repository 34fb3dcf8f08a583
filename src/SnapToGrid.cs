/*
 * Declares a component with no fields or behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class SnapToGrid : MonoBehaviour
{
}
