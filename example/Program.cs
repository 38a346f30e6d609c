// The start: plays the Ramco VirtualWorks runtime's part. It puts a session manager into the session of a request,
// creates each callout by its class name, calls its hooks in the runtime's order and prints what each answered,
// then the messages that the session's message object holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace MaterialInquiryPackage.Example
{
    public static class Program
    {
        /// <summary>
        /// Installs the fake request as HttpContext.Current before any callout is created, so code
        /// reached through it sees the session manager from the first hook on; without arguments
        /// the three default class names are run in turn.
        /// </summary>
        public static void Main(string[] args)
        {
            SessionManager sessionManager = new SessionManager();
            HttpContext.Current = StartRequest(sessionManager);
            foreach (string name in args.Length > 0 ? args : new[] { "MaterialInquiryIlbo", "ViewPackageInquiry", "cmpvwpkgskinq" })
            {
                Run(name, Load(name));
            }
            // The cast requires GetMessageObject to return a Message; each entry is a string array
            // joined with " | ", so {"a", "ILBO0009"} prints "message: a | ILBO0009".
            foreach (string[] message in ((Message)sessionManager.GetMessageObject()).Messages)
            {
                Console.WriteLine("message: " + string.Join(" | ", message));
            }
        }

        // A request whose session holds the session manager under "SessionManager", as the runtime makes it.
        public static HttpContext StartRequest(ISessionManager sessionManager)
        {
            HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // Arguments are timeout 20, new session, cookies, in-process and not read-only, giving
            // a writable session for the store below.
            HttpSessionStateContainer session = new HttpSessionStateContainer("session", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            // Without this, context.Session stays null and the next line throws.
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            context.Session["SessionManager"] = sessionManager;
            return context;
        }

        // Creates MaterialInquiryPackage.<name> from the library, by its class name.
        public static object Load(string name)
        {
            // throwOnError true makes an unknown name throw here rather than pass null on; the
            // class needs a public parameterless constructor.
            return Activator.CreateInstance(typeof(MaterialInquiryIlbo).Assembly.GetType("MaterialInquiryPackage." + name, true));
        }

        /// <summary>
        /// All three casts come first, so a class missing any interface fails with
        /// InvalidCastException before any hook runs.
        /// </summary>
        private static void Run(string name, object callout)
        {
            IIlboCallOut hooks = (IIlboCallOut)callout;
            IILBO ilbo = (IILBO)callout;
            IContext context = (IContext)callout;
            Dictionary<string, object> items = new Dictionary<string, object>();
            // service is passed by ref, so ExecuteService_Start may change it; only the hook's
            // answer is printed.
            string url, service = "SearchPackages";

            Print(name, "Constructor_Start", hooks.Constructor_Start(ref items));
            hooks.InitializeControls_Start(ref items);
            Print(name, "InitializeControls_Start", "done");
            hooks.AddViewInfo_Start(ref items);
            Print(name, "AddViewInfo_Start", "done");
            Print(name, "Constructor_End", hooks.Constructor_End(ref items));

            // url is an out value, so the PerformTask call below overwrites it; each line prints
            // the value right after its own call.
            Print(name, "PerformTask_Start", hooks.PerformTask_Start("btnSearch", "Click", "", out url, ref items) + ", target URL \"" + url + "\"");
            Print(name, "ExecuteService_Start", hooks.ExecuteService_Start(ref service));
            Print(name, "PerformTask", ilbo.PerformTask("btnSearch", "Click", "", out url) + ", target URL \"" + url + "\"");

            Print(name, "PreProcess1", ilbo.PreProcess1());
            Print(name, "PreProcess2", ilbo.PreProcess2());
            Print(name, "PreProcess3", ilbo.PreProcess3());
            ilbo.ResetControls();
            Print(name, "ResetControls", "done");

            XmlDocument screen = new XmlDocument();
            // GetScreenData gets the root element, and OuterXml then shows anything it added.
            screen.LoadXml("<screen><tab name=\"main\"/></screen>");
            ilbo.GetScreenData("main", screen.DocumentElement);
            Print(name, "GetScreenData", screen.OuterXml);
            Print(name, "GetDisplayURL", "\"" + ilbo.GetDisplayURL("main") + "\"");

            // Writing then reading "PackageNo" shows whether the callout keeps context values.
            context.SetContextValue("PackageNo", "PKG-001");
            Print(name, "SetContextValue", "done");
            Print(name, "GetContextValue", context.GetContextValue("PackageNo"));

            // Naming the source after the callout, e.g. "ViewPackageInquiry : PerformTask", shows
            // in the final list who added each message.
            hooks.FillMessageObject(name + " : PerformTask", "ILBO0009", "Package not found");
            Print(name, "FillMessageObject", "done");
        }

        private static void Print(string name, string hook, object answer)
        {
            // A null answer concatenates as an empty string, e.g.
            // "MaterialInquiryIlbo.GetContextValue: ".
            Console.WriteLine(name + "." + hook + ": " + answer);
        }
    }
}
