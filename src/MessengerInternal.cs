using System;
using System.Collections.Generic;

/// <summary>
/// DONT_REQUIRE_LISTENER lets an event with no listener pass; REQUIRE_LISTENER makes its broadcast
/// an error.
/// </summary>
public enum MessengerMode
{
	DONT_REQUIRE_LISTENER,
	REQUIRE_LISTENER,
}

/// <summary>
/// The table and hooks that every Messenger arity shares.
/// </summary>
static public class MessengerInternal
{
	public class BroadcastException : Exception
	{
		public BroadcastException(string message) : base(message)
		{
		}
	}

	readonly public static Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();
	static public readonly MessengerMode DEFAULT_MODE = MessengerMode.DONT_REQUIRE_LISTENER;

	/// <summary>
	/// Makes the entry exist, since Messenger reads it with the indexer.
	/// </summary>
	static public void OnListenerAdding(string eventType, Delegate listenerBeingAdded)
	{
		if (!eventTable.ContainsKey(eventType))
		{
			eventTable.Add(eventType, null);
		}
	}

	/// <summary>
	/// Makes the entry exist too, so removing from an unknown event leaves nothing behind.
	/// </summary>
	static public void OnListenerRemoving(string eventType, Delegate listenerBeingRemoved)
	{
		OnListenerAdding(eventType, listenerBeingRemoved);
	}

	/// <summary>
	/// Drops the entry once its last handler is gone, so a later broadcast finds no entry.
	/// </summary>
	static public void OnListenerRemoved(string eventType)
	{
		if (eventTable[eventType] == null)
		{
			eventTable.Remove(eventType);
		}
	}

	static public void OnBroadcasting(string eventType, MessengerMode mode)
	{
		if (mode == MessengerMode.REQUIRE_LISTENER && !eventTable.ContainsKey(eventType))
		{
			throw new BroadcastException(string.Format("Broadcasting message {0} but no listener found.", eventType));
		}
	}

	static public BroadcastException CreateBroadcastSignatureException(string eventType)
	{
		return new BroadcastException(string.Format("Broadcasting message {0} but listeners have a different signature than the broadcaster.", eventType));
	}
}
