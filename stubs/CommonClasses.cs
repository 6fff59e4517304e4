// Stand-in for the host framework's common classes and manager API: only what the plug-in calls.
using System;
using System.Threading;

namespace SelvoVan.AlarmWatchManagerAPI
{
    public delegate void GetEventQueuesResponseReceivedEvent(object sender, EventArgs e);

    public class ServerValidationEventArgs : EventArgs
    {
    }
}

namespace SelvoVan.CommonClasses
{
    public delegate void SettingsChangedEvent(object sender, SettingsChangedEventArgs e);

    public class SettingsChangedEventArgs : EventArgs
    {
        public SettingsChangedEventArgs(bool dirty)
        {
            Dirty = dirty;
        }

        public bool Dirty { get; private set; }
    }

    public static class EventsHelper
    {
        public static void FireAsync(Delegate del, params object[] args)
        {
            if (del == null) return;
            foreach (Delegate subscriber in del.GetInvocationList())
            {
                ThreadPool.QueueUserWorkItem(state => subscriber.DynamicInvoke(args));
            }
        }
    }
}
