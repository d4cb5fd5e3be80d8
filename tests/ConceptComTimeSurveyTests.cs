using System;
using System.Collections.Generic;
using ConceptComTimeSurvey;
using Stubs;
using Xunit;

public class ConceptComTimeSurveyTests
{
    [Fact]
    public void ChangeRilRightReachesTheHandlersStillSubscribed()
    {
        __cptTimeSurveyQty_Event quantity = Events.Provider<__cptTimeSurveyQty_Event>(out ComEventSource source);
        List<string> calls = new List<string>();
        __cptTimeSurveyQty_ChangeRilRightEventHandler first = () => calls.Add("first");
        quantity.ChangeRilRight += first;
        quantity.ChangeRilRight += () => calls.Add("second");

        source.Raise(1);
        Assert.Equal(new[] { "first", "second" }, calls);

        calls.Clear();
        quantity.ChangeRilRight -= first;
        source.Raise(1);
        Assert.Equal(new[] { "second" }, calls);

        calls.Clear();
        ((IDisposable)quantity).Dispose();
        source.Raise(1);
        Assert.Empty(calls);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedLeavesTheOthersAdvised()
    {
        __cptTimeSurveyQty_Event quantity = Events.Provider<__cptTimeSurveyQty_Event>(out ComEventSource source);
        int calls = 0;
        quantity.ChangeRilRight += () => calls++;
        quantity.ChangeRilRight += () => calls++;

        quantity.ChangeRilRight -= () => calls++;
        source.Raise(1);

        Assert.Equal(2, calls);
    }
}
