using System;
using System.Collections.Generic;
using Stubs;
using WelraVan;
using Xunit;

public class WelraVanTests
{
    [Fact]
    public void EachDialogsEventReachesItsOwnHandlerAndByRefResultsComeBack()
    {
        __xnDialogs_Event dialogs = Events.Provider<__xnDialogs_Event>(out ComEventSource source);
        List<string> calls = new List<string>();
        dialogs.add_WMCommand((int hDlg, ref int wParam, ref int lParam) => { calls.Add($"WMCommand {hDlg} {wParam} {lParam}"); wParam = 7; lParam = 8; });
        dialogs.add_InitDialog(hDlg => calls.Add($"InitDialog {hDlg}"));
        dialogs.add_FileChange(hDlg => calls.Add($"FileChange {hDlg}"));
        dialogs.add_FolderChange(hDlg => calls.Add($"FolderChange {hDlg}"));
        dialogs.add_DialogOK((ref bool bCancel) => { calls.Add($"DialogOK {bCancel}"); bCancel = true; });
        dialogs.add_TypeChange(hDlg => calls.Add($"TypeChange {hDlg}"));
        dialogs.add_DialogClose(() => calls.Add("DialogClose"));

        object[] command = { 1, 2, 3 };
        source.Raise(1, command);
        source.Raise(2, 20);
        source.Raise(3, 30);
        source.Raise(4, 40);
        object[] ok = { false };
        source.Raise(5, ok);
        source.Raise(6, 60);
        source.Raise(7);

        Assert.Equal(new[] { "WMCommand 1 2 3", "InitDialog 20", "FileChange 30", "FolderChange 40", "DialogOK False", "TypeChange 60", "DialogClose" }, calls);
        Assert.Equal(new object[] { 1, 7, 8 }, command);
        Assert.Equal(true, ok[0]);

        calls.Clear();
        ((IDisposable)dialogs).Dispose();
        source.Raise(7);
        Assert.Empty(calls);
    }

    [Fact]
    public void OnTimerReachesItsHandlerUntilDispose()
    {
        __xnTimer_Event timer = Events.Provider<__xnTimer_Event>(out ComEventSource source);
        int ticks = 0;
        timer.add_OnTimer(() => ticks++);

        source.Raise(1);
        ((IDisposable)timer).Dispose();
        source.Raise(1);

        Assert.Equal(1, ticks);
    }

    [Fact]
    public void RemovingTheMiddleOfThreeHandlersStopsJustThatOne()
    {
        __xnDialogs_Event dialogs = Events.Provider<__xnDialogs_Event>(out ComEventSource source);
        List<string> calls = new List<string>();
        __xnDialogs_FileChangeEventHandler middle = hDlg => calls.Add("middle");
        dialogs.add_FileChange(hDlg => calls.Add("first"));
        dialogs.add_FileChange(middle);
        dialogs.add_FileChange(hDlg => calls.Add("last"));

        dialogs.remove_FileChange(middle);
        source.Raise(3, 1);

        Assert.Equal(new[] { "first", "last" }, calls);
    }
}
