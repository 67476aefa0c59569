/*
 * Runs a poauthpoent extension from the command line through the hooks and stages of one screen
 * request and prints each answer. Main parses the control ID, the event name and any
 * link:item=value data items. It opens a web session, holds one extension as IILBO, IContext and
 * IIlboCallOut in static fields, and calls Walk twice. Walk calls each stage through Stage, which
 * picks the IIlboCallOut overload by the runtime types of its arguments, and calls the IILBO and
 * IContext members directly. Both walks share the one session and extension, so the session
 * messages printed at the end hold what both walks added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;

namespace poauthpo_ {
    /// <summary>
    /// Does the screen runtime's part for one screen request: opens the web session, holds the
    /// extension as the runtime does and runs each hook and stage in the order a screen runs them,
    /// once with Dictionary context items and once with Hashtable ones.
    /// </summary>
    public static class Example {
        // The tab and context name that the last step reads.
        private const string sTabName = "main";
        private const string sContextName = "ouinstance";

        /// <summary>
        /// These are set once in Main before either walk, and Walk and Stage read them, so neither
        /// may run before Main has assigned them.
        /// </summary>
        private static ISessionManager ISManager;
        private static IILBO ilbo;
        private static IContext ISMContext;
        private static IIlboCallOut callOut;

        public static int Main(string[] args)
        {
            List<string[]> dataItems = new List<string[]>();
            // Arguments from the third on are data items. For example, "header:po_no=PO-001" has
            // its colon at 6 and its '=' at 12, which gives the link "header", the item "po_no"
            // and the value "PO-001".
            for (int i = 2; i < args.Length; i++)
            {
                int nLink = args[i].IndexOf(':');
                int nValue = args[i].IndexOf('=');
                // This rejects a missing or leading colon, and an '=' that is missing, comes
                // before the colon or directly follows it, so link and item are never empty. The
                // value may be empty and keeps any later ':' or '='.
                if (nLink < 1 || nValue < nLink + 2)
                    return Usage();
                dataItems.Add(new string[] { args[i].Substring(0, nLink), args[i].Substring(nLink + 1, nValue - nLink - 1), args[i].Substring(nValue + 1) });
            }
            // The loop does not run for fewer than three arguments, so this check after it still
            // sends a short command line to Usage.
            if (args.Length < 2)
                return Usage();

            ISManager = WebSession.Open();
            poauthpoent extension = new poauthpoent();
            // The same object goes into all three fields, so whatever it keeps is shared by the
            // hooks, the context calls and the stages, and by both walks.
            ilbo = extension;
            ISMContext = extension;
            callOut = extension;
            Walk("Dictionary<string, object>", new Dictionary<string, object>(), args[0], args[1], dataItems);
            Walk("Hashtable", new Hashtable(), args[0], args[1], dataItems);

            // The cast holds because WebSession.Open returns a SessionManager whose message object
            // is a Message. Entries are listed in the order they were added, each as its five
            // values joined by " | ".
            List<string[]> entries = ((Message)ISManager.GetMessageObject()).Entries;
            Console.WriteLine(entries.Count == 0 ? "Session messages: none" : "Session messages:");
            foreach (string[] entry in entries)
                Console.WriteLine("  " + string.Join(" | ", entry));
            return 0;
        }

        private static int Usage()
        {
            // Exit code 1 marks a bad command line, while Main returns 0 after a full run.
            Console.Error.WriteLine("usage: example.exe <control ID> <event name> [link:item=value ...]");
            return 1;
        }

        private static void Walk(string sForm, object htContextItems, string sControlID, string sEventName, List<string[]> dataItems)
        {
            Console.WriteLine("== " + sForm + " context items ==");
            Stage("Constructor_Start", htContextItems);
            Stage("InitializeControls_Start", htContextItems);
            Stage("InitializeControls_End", htContextItems);
            Stage("Constructor_After_InitializeControls", htContextItems);
            Stage("AddViewInfo_Start", htContextItems);
            // From this stage on, the session manager and the context are handed on too, and the
            // extension itself serves as the context.
            Stage("AddViewInfo_After_Context", htContextItems, ISManager, ISMContext);
            Stage("AddViewInfo_End", htContextItems, ISManager, ISMContext);
            Stage("Constructor_After_AddViewInfo", htContextItems);
            Stage("Constructor_End", htContextItems);

            foreach (string[] dataItem in dataItems)
            {
                // This passes 1L, not 1, because Stage matches boxed arguments by type. A boxed
                // int fits no long parameter, which would leave Single with no overload to find.
                Stage("SetDataItem_Start", dataItem[0], dataItem[1], 1L, dataItem[2], htContextItems);
                // Each data item is set at instance 1, the instance that is read back at the end
                // of the walk.
                ilbo.SetDataItem(dataItem[0], dataItem[1], 1, dataItem[2]);
                Print("SetDataItem(" + string.Join(", ", dataItem) + ")", "done");
                Stage("SetDataItem_End", dataItem[0], dataItem[1], 1L, dataItem[2], htContextItems);
            }

            Stage("PreProcess1_Start", htContextItems);
            Print("PreProcess1", Answer(ilbo.PreProcess1()));
            Stage("PreProcess1_End", htContextItems);
            Stage("PreProcess2_Start", htContextItems);
            Print("PreProcess2", Answer(ilbo.PreProcess2()));
            Stage("PreProcess2_After_ExecuteService", htContextItems);
            Stage("PreProcess2_End", htContextItems);
            Stage("PreProcess3_Start", htContextItems);
            Print("PreProcess3", Answer(ilbo.PreProcess3()));
            Stage("PreProcess3_After_ExecuteService", htContextItems);
            Stage("PreProcess3_End", htContextItems);

            // The service that the event runs goes by the event's name; no handler or data broker
            // is handed on, and the service is taken to have succeeded.
            string sTargetURL;
            // The message object is fetched once before the task, so the same object goes to every
            // PerformTask stage.
            IMessage IMsg = ISManager.GetMessageObject();
            Stage("PerformTask_Start", sControlID, sEventName, "", null, htContextItems);
            // sTargetURL is printed only after PerformTask has assigned it as its out value.
            Print("PerformTask(" + sControlID + ", " + sEventName + ")", Answer(ilbo.PerformTask(sControlID, sEventName, "", out sTargetURL)) + ", sTargetURL = " + Answer(sTargetURL));
            // A null matches any parameter type in Stage, so the non-null arguments must be enough
            // to tell the overloads of each stage apart.
            Stage("PerformTask_After_Context", sControlID, sEventName, "", null, htContextItems, ISMContext, ISManager, IMsg, null, null);
            Stage("PerformTask_Before_ExecuteService", sControlID, sEventName, "", null, htContextItems, ISMContext, ISManager, IMsg, null, null);
            Stage("ExecuteService_Start", sEventName);
            Stage("ExecuteService_End", sEventName);
            Stage("PerformTask_After_ExecuteService", sControlID, sEventName, "", null, htContextItems, ISMContext, ISManager, IMsg, null, null, true);
            Stage("PerformTask_End", sControlID, sEventName, "", null, htContextItems, ISMContext, ISManager, IMsg, null, null, true);

            foreach (string[] dataItem in dataItems)
            {
                // This reads back instance 1 of each item set above, together with the number of
                // instances the extension reports for it.
                Print("GetDataItem(" + dataItem[0] + ", " + dataItem[1] + ", 1)", Answer(ilbo.GetDataItem(dataItem[0], dataItem[1], 1)));
                Print("GetDataItemInstances(" + dataItem[0] + ", " + dataItem[1] + ")", Answer(ilbo.GetDataItemInstances(dataItem[0], dataItem[1])));
            }
            Print("GetContextValue(" + sContextName + ")", Answer(ISMContext.GetContextValue(sContextName)));
            Print("GetDisplayURL(" + sTabName + ")", Answer(ilbo.GetDisplayURL(sTabName)));
        }

        /// <summary>
        /// Calls the stage of IIlboCallOut whose parameters take these arguments, so that the
        /// context items pick the Dictionary or the Hashtable form, and prints its answer and
        /// out values. A null argument stands for an out value or for nothing handed on.
        /// </summary>
        private static void Stage(string sStage, params object[] arguments)
        {
            // Single throws unless exactly one overload has this name and this many parameters and
            // accepts every non-null argument. For ref and out parameters GetElementType gives the
            // underlying type, so a Hashtable fits ref Hashtable. For plain parameters it returns
            // null, and the parameter type itself is tested.
            MethodInfo stage = typeof(IIlboCallOut).GetMethods().Single(m => m.Name == sStage && m.GetParameters().Length == arguments.Length
                && m.GetParameters().All(p => arguments[p.Position] == null || (p.ParameterType.GetElementType() ?? p.ParameterType).IsInstanceOfType(arguments[p.Position])));
            // Invoke writes ref and out results back into the arguments array, and the out values
            // printed below are read from that array.
            object answer = stage.Invoke(callOut, arguments);
            // A void stage prints done, and each out parameter adds its name and its value after
            // the answer.
            Print(sStage, (stage.ReturnType == typeof(void) ? "done" : Answer(answer))
                + string.Concat(stage.GetParameters().Where(p => p.IsOut).Select(p => ", " + p.Name + " = " + Answer(arguments[p.Position]))));
        }

        private static string Answer(object answer)
        {
            // Strings are quoted so that an empty string shows as "" and stays distinct from null.
            return answer == null ? "null" : answer is string ? "\"" + answer + "\"" : answer.ToString();
        }

        private static void Print(string sHook, string sAnswer)
        {
            Console.WriteLine("  " + sHook + ": " + sAnswer);
        }
    }
}
