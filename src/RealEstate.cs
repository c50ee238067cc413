/*
 * Declares RealEstate, an empty MonoBehaviour with no fields or methods.
 */
using UnityEngine;

public class RealEstate : MonoBehaviour {

}
