// Does the COM runtime's part for each event interface: finds its provider through the
// ComEventInterface attribute and hands it the event source (here the stand-in of stubs/).
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;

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

        __xnDialogs_Event dialogs = Provider<__xnDialogs_Event>(out ComEventSource dialogsSource);
        __xnDialogs_InitDialogEventHandler initDialog = hDlg => Console.WriteLine($"InitDialog: hDlg={hDlg}");
        dialogs.add_WMCommand((int hDlg, ref int wParam, ref int lParam) => { Console.WriteLine($"WMCommand: hDlg={hDlg} wParam={wParam} lParam={lParam}"); wParam = 0; lParam = 1; });
        dialogs.add_InitDialog(initDialog);
        dialogs.add_FileChange(hDlg => Console.WriteLine($"FileChange: hDlg={hDlg}"));
        dialogs.add_FolderChange(hDlg => Console.WriteLine($"FolderChange: hDlg={hDlg}"));
        dialogs.add_DialogOK((ref bool bCancel) => { Console.WriteLine($"DialogOK: bCancel={bCancel}, setting it"); bCancel = true; });
        dialogs.add_TypeChange(hDlg => Console.WriteLine($"TypeChange: hDlg={hDlg}"));
        dialogs.add_DialogClose(() => Console.WriteLine("DialogClose"));
        object[] command = { 101, 273, 0 };
        dialogsSource.Raise(1, command);
        Console.WriteLine($"the source gets back wParam={command[1]} lParam={command[2]}");
        dialogsSource.Raise(2, 102);
        dialogsSource.Raise(3, 103);
        dialogsSource.Raise(4, 104);
        object[] ok = { false };
        dialogsSource.Raise(5, ok);
        Console.WriteLine($"the source gets back bCancel={ok[0]}");
        dialogsSource.Raise(6, 106);
        dialogsSource.Raise(7);
        dialogs.remove_InitDialog(initDialog);
        Console.WriteLine("raising InitDialog after removing its handler");
        dialogsSource.Raise(2, 102);

        __xnTimer_Event timer = Provider<__xnTimer_Event>(out ComEventSource timerSource);
        timer.add_OnTimer(() => Console.WriteLine("OnTimer"));
        timerSource.Raise(1);

        ((IDisposable)dialogs).Dispose();
        ((IDisposable)timer).Dispose();
        Console.WriteLine("raising DialogClose and OnTimer after Dispose");
        dialogsSource.Raise(7);
        timerSource.Raise(1);
    }
}
