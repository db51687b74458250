/*
 * Four static broadcasters, for zero to three arguments, keep named callbacks in one dictionary
 * taken from MessengerInternal.eventTable. Adding combines a handler into the delegate stored
 * under an event name, removing subtracts it, and broadcasting looks the name up and invokes the
 * stored delegate with the given arguments. Each operation first calls a MessengerInternal hook,
 * and removal also calls one afterwards. Because the table is shared, one event name must always
 * be used with the same callback signature; a mismatch makes the cast in AddListener or
 * RemoveListener throw, or the broadcast throw a signature exception.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Provides event broadcasting for Unity 
/// </summary>
/// <remarks>Based on http://wiki.unity3d.com/index.php/CSharpMessenger_Extended </remarks>
public static class Messenger {
    /// <summary>
    /// Holds a reference to the shared dictionary, so entries added through any Messenger class are
    /// seen by all the others.
    /// </summary>
    private static Dictionary<string, Delegate> eventTable = MessengerInternal.eventTable;

    // No parameters
    public static void AddListener( string eventType, Callback handler ) {
        // Runs before the indexer read below, which throws KeyNotFoundException if no entry exists
        // under eventType.
        MessengerInternal.OnListenerAdding( eventType, handler );
        // Casting a null entry gives null, and null + handler is just handler, so the first
        // listener starts the chain; a stored delegate of another type makes the cast throw
        // InvalidCastException.
        eventTable[eventType] = (Callback)eventTable[eventType] + handler;
    }
    public static void RemoveListener( string eventType, Callback handler ) {
        MessengerInternal.OnListenerRemoving( eventType, handler );
        // Delegate subtraction removes the last matching occurrence of handler; removing the only
        // one leaves null stored under the key.
        eventTable[eventType] = (Callback)eventTable[eventType] - handler;
        // Called after the subtraction so it sees the updated, possibly null, entry.
        MessengerInternal.OnListenerRemoved( eventType );
    }
    public static void Broadcast( string eventType ) { Broadcast( eventType, MessengerInternal.DEFAULT_MODE); }
    public static void Broadcast( string eventType, MessengerMode mode ) {
        MessengerInternal.OnBroadcasting( eventType, mode );
        Delegate d;
        // An event name with no entry is skipped without error.
        if (eventTable.TryGetValue(eventType, out d))
        {
            // The as operator yields null both for another delegate type and for a null entry, so
            // either case reaches the throw below.
            Callback callback = d as Callback;
            
            if (callback != null)
            {
                callback();
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException( eventType );
            }
        }
    }
}

/// <summary>
/// Provides event broadcasting for Unity 
/// </summary>
/// <remarks>Based on http://wiki.unity3d.com/index.php/CSharpMessenger_Extended </remarks>
public static class Messenger<T> {
    /// <summary>
    /// Each closed Messenger&lt;T&gt; type has its own static field, but every one refers to the
    /// same shared table.
    /// </summary>
    private static Dictionary<string, Delegate> eventTable = MessengerInternal.eventTable;

    // Single parameter
    /// <summary>
    /// Adds an event listener for the given event type
    /// </summary>
    /// <param name="eventType">The event type to listen for.  It is recommended that this be an instance of <see cref="MessageType"/></param>
    /// <param name="handler">The delegate to invoke when the event is broadcasted</param>
    public static void AddListener( string eventType, Callback<T> handler ) {
        MessengerInternal.OnListenerAdding( eventType, handler );
        // The same combine step as the parameterless version, keyed by Callback<T>; registering
        // two argument types under one name makes this cast throw.
        eventTable[eventType] = (Callback<T>)eventTable[eventType] + handler;
    }
    public static void RemoveListener( string eventType, Callback<T> handler ) {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        eventTable[eventType] = (Callback<T>)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved( eventType );
    }
    public static void Broadcast( string eventType, T arg1) { Broadcast( eventType, arg1, MessengerInternal.DEFAULT_MODE ); }
    public static void Broadcast( string eventType, T arg1, MessengerMode mode ) {
        MessengerInternal.OnBroadcasting( eventType, mode );
        Delegate d;
        if (eventTable.TryGetValue(eventType, out d))
        {
            Callback<T> callback = d as Callback<T>;

            if (callback != null)
            {
                callback(arg1);
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException( eventType );
            }
        }
    }
}

/// <summary>
/// Provides event broadcasting for Unity 
/// </summary>
/// <remarks>Based on http://wiki.unity3d.com/index.php/CSharpMessenger_Extended </remarks>
public static class Messenger<T, U> {
    private static Dictionary<string, Delegate> eventTable = MessengerInternal.eventTable;

    // Two parameters
    public static void AddListener( string eventType, Callback<T, U> handler ) {
        MessengerInternal.OnListenerAdding( eventType, handler );
        eventTable[eventType] = (Callback<T, U>)eventTable[eventType] + handler;
    }
    public static void RemoveListener( string eventType, Callback<T, U> handler ) {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        eventTable[eventType] = (Callback<T, U>)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved( eventType );
    }
    public static void Broadcast( string eventType, T arg1, U arg2 ) { Broadcast( eventType, arg1, arg2, MessengerInternal.DEFAULT_MODE ); }
    public static void Broadcast( string eventType, T arg1, U arg2, MessengerMode mode ) {
        MessengerInternal.OnBroadcasting( eventType, mode );
        Delegate d;
        if (eventTable.TryGetValue(eventType, out d))
        {
            Callback<T, U> callback = d as Callback<T, U>;

            if (callback != null)
            {
                callback(arg1, arg2);
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException( eventType );
            }
        }
    }
}

/// <summary>
/// Provides event broadcasting for Unity 
/// </summary>
/// <remarks>Based on http://wiki.unity3d.com/index.php/CSharpMessenger_Extended </remarks>
public static class Messenger<T, U, V> {
    private static Dictionary<string, Delegate> eventTable = MessengerInternal.eventTable;

    // Three parameters
    public static void AddListener( string eventType, Callback<T, U, V> handler ) {
        MessengerInternal.OnListenerAdding( eventType, handler );
        eventTable[eventType] = (Callback<T, U, V>)eventTable[eventType] + handler;
    }
    public static void RemoveListener( string eventType, Callback<T, U, V> handler ) {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        eventTable[eventType] = (Callback<T, U, V>)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved( eventType );
    }
    public static void Broadcast( string eventType, T arg1, U arg2, V arg3 ) { Broadcast( eventType, arg1, arg2, arg3, MessengerInternal.DEFAULT_MODE ); }
    public static void Broadcast( string eventType, T arg1, U arg2, V arg3, MessengerMode mode ) {
        MessengerInternal.OnBroadcasting( eventType, mode );
        Delegate d;
        if (eventTable.TryGetValue(eventType, out d))
        {
            Callback<T, U, V> callback = d as Callback<T, U, V>;

            if (callback != null)
            {
                callback(arg1, arg2, arg3);
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException( eventType );
            }
        }
    }
}
