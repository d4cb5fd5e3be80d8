using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Stubs;

// Does the COM runtime's part: the provider named by the event interface's ComEventInterface attribute.
static class Events
{
    public static T Provider<T>(out ComEventSource source)
    {
        ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
        source = new ComEventSource(attribute.SourceInterface);
        return (T)Activator.CreateInstance(attribute.EventProvider, source);
    }
}
