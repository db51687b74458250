/*
 * A plain tile that never blocks movement or operations.
 */
using UnityEngine;

public class Floor : MonoBehaviour 
	, IIsMovable
	, IIsOperationAllowed
{
	public bool isMovementAllowed()
	{
		return true;
	}

	public bool isOperationAllowed()
	{
		return true;
	}
}
