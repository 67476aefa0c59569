// A stand-in for the screen runtime's types, which no registry serves: the members that the
// extension, the example and the tests call, a session manager and message object that keep
// what is added, and a helper that opens a web session the way the runtime does.
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core {
    public interface IILBO {
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        void ResetControls();
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
    }

    public interface IContext {
        void SetContextValue(string sContextName, object sContextValue);
        object GetContextValue(string sContextName);
    }

    public interface ISessionManager {
        IMessage GetMessageObject();
    }

    public interface IMessage {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrSource, string sSeverity);
    }

    public interface IGlobalVariable { }

    public interface IScreenObjectLauncher { }

    public interface IDataBroker { }

    /// <summary>
    /// The message object of a session. Each entry keeps code, text, method, the fourth value and
    /// severity, in the order AddMessage takes them.
    /// </summary>
    public class Message : IMessage {
        public readonly List<string[]> Entries = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrSource, string sSeverity)
        {
            Entries.Add(new string[] { sErrNumber, sErrMessage, sMethod, sErrSource, sSeverity });
        }
    }

    public class SessionManager : ISessionManager {
        public readonly Message MessageObject = new Message();

        public IMessage GetMessageObject()
        {
            return MessageObject;
        }
    }

    public static class WebSession {
        /// <summary>
        /// Sets HttpContext.Current with a new session whose "SessionManager" slot holds a new
        /// session manager, and returns that manager.
        /// </summary>
        public static SessionManager Open()
        {
            HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("session", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            SessionManager sessionManager = new SessionManager();
            context.Session["SessionManager"] = sessionManager;
            HttpContext.Current = context;
            return sessionManager;
        }
    }
}

namespace Ramco.VW.RT.Web.Controls {
    public interface IControl { }
}

namespace Ramco.VW.RT.State {
    public class VWRequestState { }
}
