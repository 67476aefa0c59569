/*
 * Checks with xUnit what a poauthpoent answers when it is held through the runtime's interfaces.
 * The IILBO and IContext facts call the hooks directly. The stage facts go over the methods of
 * IIlboCallOut by reflection, and Stages splits the Begin and End stages from the rest. Invoke
 * builds an argument of each parameter's type through Argument, checks that ref arguments come
 * back unchanged and out ones as empty strings, and returns the answer, which the Hashtable fact
 * compares with that of the Dictionary twin. The FillMessageObject facts open a fresh web session
 * and read the entries its session manager keeps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using Xunit;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;

namespace poauthpo_ {
    public class poauthpoentTests {
        /// <summary>
        /// xUnit builds a new test class instance for each fact, so every fact gets its own
        /// extension.
        /// </summary>
        private readonly poauthpoent extension = new poauthpoent();

        [Fact]
        public void ScreenHooksLeaveTheStandardScreenLogicToDecide()
        {
            IILBO ilbo = extension;
            Assert.True(ilbo.PreProcess1());
            Assert.True(ilbo.PreProcess2());
            Assert.True(ilbo.PreProcess3());
            string sTargetURL;
            Assert.True(ilbo.PerformTask("btnApprove", "click", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
            Assert.Null(ilbo.GetControl("btnApprove"));
            Assert.Null(ilbo.GetVariable("ouinstance"));
            Assert.Equal("", ilbo.GetDataItem("header", "po_no", 1));
            Assert.Equal(1, ilbo.GetDataItemInstances("header", "po_no"));
            Assert.Equal("", ilbo.GetDisplayURL("main"));

            XmlNode nodeScreenInfo = ScreenNode();
            // The XML is taken as text before the calls, so the final assert shows that none of
            // the five calls changed the node.
            string sScreenXml = nodeScreenInfo.OuterXml;
            ilbo.SetDataItem("header", "po_no", 1, "PO-001");
            ilbo.UpdateScreenData("main", nodeScreenInfo);
            ilbo.GetScreenData("main", nodeScreenInfo);
            ilbo.GetTaskData("main", "approve", nodeScreenInfo);
            ilbo.ResetControls();
            Assert.Equal(sScreenXml, nodeScreenInfo.OuterXml);
        }

        [Fact]
        public void ContextHooksSupplyNoContextValue()
        {
            IContext context = extension;
            context.SetContextValue("ouinstance", "2");
            Assert.Null(context.GetContextValue("ouinstance"));
        }

        [Fact]
        public void EachHashtableTwinAnswersAsItsDictionaryFormAndKeepsItsArguments()
        {
            // Invoke checks the arguments of every non-async stage, including stages with no
            // context items, before the twin comparison below filters them.
            foreach (MethodInfo stage in Stages(false))
            {
                object answer = Invoke(stage);
                Type[] parameterTypes = stage.GetParameters().Select(p => p.ParameterType).ToArray();
                // Context items are passed by ref, so the parameter is looked up as the by-ref
                // Hashtable type, and stages without one are skipped.
                int nContextItems = Array.IndexOf(parameterTypes, typeof(Hashtable).MakeByRefType());
                if (nContextItems < 0)
                    continue;
                // Only the type of the context items is swapped, so GetMethod must find a
                // Dictionary overload whose other parameters match exactly; a Hashtable stage
                // without such a twin fails the fact.
                parameterTypes[nContextItems] = typeof(Dictionary<string, object>).MakeByRefType();
                Assert.Equal(Invoke(typeof(IIlboCallOut).GetMethod(stage.Name, parameterTypes)), answer);
            }
        }

        [Fact]
        public void AsyncStagesReturnTrueAndKeepTheirArguments()
        {
            foreach (MethodInfo stage in Stages(true))
                Assert.Equal(true, Invoke(stage));
        }

        [Fact]
        public void FillMessageObjectAddsOneEntryToTheSessionMessages()
        {
            // Opening a new session sets HttpContext.Current, so the entry lands in this manager
            // and in no other.
            SessionManager sessionManager = WebSession.Open();
            extension.FillMessageObject("poauthpoent : PreProcess1()", "ILBO0011", "failed");
            // The expected order is code, text, method, an empty fourth value and a severity of
            // "5", which is how Message stores the arguments of AddMessage.
            Assert.Equal(new[] { new[] { "ILBO0011", "failed", "poauthpoent : PreProcess1()", "", "5" } }, sessionManager.MessageObject.Entries);
        }

        [Fact]
        public void FillMessageObjectRecordsNothingAndThrowsNothingWithoutASessionManager()
        {
            SessionManager sessionManager = WebSession.Open();
            // The call runs first with a session slot that holds no SessionManager and then with
            // no current HTTP context at all. Neither call may throw, and the manager opened above
            // must stay empty.
            HttpContext.Current.Session["SessionManager"] = "not a session manager";
            extension.FillMessageObject("poauthpoent : PreProcess1()", "ILBO0011", "failed");
            HttpContext.Current = null;
            extension.FillMessageObject("poauthpoent : PreProcess1()", "ILBO0011", "failed");
            Assert.Empty(sessionManager.MessageObject.Entries);
        }

        private static XmlNode ScreenNode()
        {
            XmlDocument screen = new XmlDocument();
            screen.LoadXml("<screen><tab name=\"main\"><item name=\"po_no\">PO-001</item></tab></screen>");
            return screen.DocumentElement;
        }

        private static IEnumerable<MethodInfo> Stages(bool bAsync)
        {
            // Async stages are told apart by name alone, as those starting with Begin or End.
            return typeof(IIlboCallOut).GetMethods().Where(m => (m.Name.StartsWith("Begin") || m.Name.StartsWith("End")) == bAsync);
        }

        /// <summary>
        /// Calls a stage on the extension, held as the runtime holds it, with an argument of each
        /// parameter's type, checks that each ref argument comes back as it was passed and returns
        /// the stage's answer.
        /// </summary>
        private object Invoke(MethodInfo stage)
        {
            ParameterInfo[] parameters = stage.GetParameters();
            // By-ref types are unwrapped so that Argument sees the plain type, and a type it does
            // not know gets null.
            object[] arguments = parameters.Select(p => Argument(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)).ToArray();
            // A shallow copy keeps the original references, because Invoke overwrites the ref and
            // out slots of arguments.
            object[] given = (object[])arguments.Clone();
            IIlboCallOut callOut = extension;
            object answer = stage.Invoke(callOut, arguments);
            for (int i = 0; i < parameters.Length; i++)
            {
                // Out parameters must be set to an empty string. Value types are compared by value
                // because writing them back boxes them anew, so Assert.Same would fail even for an
                // unchanged 2L, while reference types must be the very object passed in.
                if (parameters[i].IsOut)
                    Assert.Equal("", arguments[i]);
                else if (given[i] is ValueType)
                    Assert.Equal(given[i], arguments[i]);
                else
                    Assert.Same(given[i], arguments[i]);
            }
            return answer;
        }

        private object Argument(Type type)
        {
            if (type == typeof(string)) return "po_no";
            if (type == typeof(long)) return 2L;
            if (type == typeof(bool)) return false;
            // Both forms carry the same entry, so twin stages get equal context items.
            if (type == typeof(Dictionary<string, object>)) return new Dictionary<string, object> { { "ouinstance", "2" } };
            if (type == typeof(Hashtable)) return new Hashtable { { "ouinstance", "2" } };
            if (type == typeof(XmlNode)) return ScreenNode();
            if (type == typeof(Exception)) return new Exception("failed");
            // The extension itself serves as the context argument.
            if (type == typeof(IContext)) return extension;
            if (type == typeof(ISessionManager)) return new SessionManager();
            if (type == typeof(IMessage)) return new Message();
            if (type == typeof(AsyncCallback)) return new AsyncCallback(ar => { });
            if (type == typeof(VWRequestState)) return new VWRequestState();
            // A completed Task serves as the IAsyncResult, since Task implements that interface.
            if (type == typeof(IAsyncResult)) return Task.CompletedTask;
            return null;
        }
    }
}
