namespace GooglePlayGames.BasicApi.Events
{
    using System;
    using System.Collections.Generic;
    using GooglePlayGames.OurUtils;

    /// <summary>
    /// Numbering starts at 1, so default(EventVisibility), which is 0, matches no member.
    /// </summary>
    public enum EventVisibility
    {
        Hidden = 1,
        
        /// <summary>
        /// Hidden and Revealed are the only defined values; any other integer cast here is unnamed.
        /// </summary>
        Revealed = 2,
    }

    /// <summary>
    /// Events client interface.
    /// </summary>
    public interface IEventsClient
    {
        /// <summary>
        /// Fetch all events for the signed-in user.
        /// </summary>
        /// <param name="source">Source to read from.</param>
        /// <param name="callback">Callback with a list of all of an user's events.</param>
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Fetch a particular event for the signed-in user.
        /// </summary>
        /// <param name="source">Source too read from</param>
        /// <param name="eventId">Event id</param>
        /// <param name="callback">Callback will fire when result is available.</param>
        void FetchEvent(DataSource source, string eventId, Action<ResponseStatus, IEvent> callback);

        /// <summary>
        /// Increments the specified event for the current player by the specified number of steps.
        /// </summary>
        /// <param name="eventId">The ID of the event we want to update. This can be obtained
        /// from the Developer Console. (Required)</param>
        /// <param name="stepsToIncrement">The number of steps we wish to increment the event's current
        /// step count by. Note that this is a raw count, not the scaled value that includes
        /// decimal places.</param>
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
