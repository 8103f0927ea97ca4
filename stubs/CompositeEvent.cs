// Stand-in for the application framework's CompositeEvent: an event that hands each published
// payload to the actions subscribed to it, in the order they subscribed.
using System;
using System.Collections.Generic;

namespace Intel.Composite.Interface
{
    /// <summary>
    /// Event carrying a payload of type TPayload
    /// </summary>
    public class CompositeEvent<TPayload>
    {
        private readonly List<Action<TPayload>> _Subscribers = new List<Action<TPayload>>();

        /// <summary>
        /// Subscribe an action to the event
        /// </summary>
        /// <param name="action"></param>
        public void Subscribe(Action<TPayload> action)
        {
            _Subscribers.Add(action);
        }

        /// <summary>
        /// Hand the payload to every subscribed action
        /// </summary>
        /// <param name="payload"></param>
        public void Publish(TPayload payload)
        {
            foreach (Action<TPayload> action in _Subscribers)
            {
                action(payload);
            }
        }
    }
}
