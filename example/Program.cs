// Does the COM runtime's part for an event interface: finds its provider through the
// ComEventInterface attribute and hands it the event source (here the stand-in of stubs/).
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using Stubs;

static class Program
{
    static T Provider<T>(out ComEventSource source)
    {
        ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
        source = new ComEventSource(attribute.SourceInterface);
        return (T)Activator.CreateInstance(attribute.EventProvider, source);
    }

    static void Main()
    {
        __cptTimeSurveyQty_Event quantity = Provider<__cptTimeSurveyQty_Event>(out ComEventSource quantitySource);
        __cptTimeSurveyQty_ChangeRilRightEventHandler first = () => Console.WriteLine("ChangeRilRight: first handler");
        __cptTimeSurveyQty_ChangeRilRightEventHandler second = () => Console.WriteLine("ChangeRilRight: second handler");
        quantity.ChangeRilRight += first;
        quantity.ChangeRilRight += second;
        Console.WriteLine("raising ChangeRilRight with two handlers");
        quantitySource.Raise(1);
        quantity.ChangeRilRight -= first;
        Console.WriteLine("raising ChangeRilRight after removing the first");
        quantitySource.Raise(1);
        ((IDisposable)quantity).Dispose();
        Console.WriteLine("raising ChangeRilRight after Dispose");
        quantitySource.Raise(1);
    }
}
