/*
 * Each theory runs once for each of the three callout names, so seven theories give twenty-one
 * runs. The tests check the values that callout hooks give back so the runtime can go on: true
 * from each bool hook, empty strings, null controls and variables, and screen XML left as it was.
 * Hooks not declared on the imitated interfaces go through dynamic, so a missing or mismatched
 * public method fails only at run time. The error tests set HttpContext.Current from
 * Program.StartRequest, which is how FillMessageObject reaches the session's message object.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using MaterialInquiryPackage.Example;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace MaterialInquiryPackage.Tests
{
    // One test for each part of the work that the runtime hands a callout, each over the three callouts,
    // created by class name as the example creates them.
    // Hooks that the example calls go through the runtime's interfaces; the others are called on the class itself.
    public class CalloutTests
    {
        /// <summary>
        /// OuterXml writes an empty element with a space before the slash, just as here, so a node
        /// that was not changed gives back this exact string.
        /// </summary>
        private const string ScreenXml = "<screen><tab name=\"main\" /></screen>";

        /// <summary>
        /// A new TheoryData is built on each read, so no run shares a list with another.
        /// </summary>
        public static TheoryData<string> Callouts => new TheoryData<string> { "MaterialInquiryIlbo", "ViewPackageInquiry", "cmpvwpkgskinq" };

        [Theory, MemberData(nameof(Callouts))]
        public void ScreenLoadLetsTheRuntimeGoOn(string name)
        {
            // One object is seen three ways: interface casts for declared hooks, and dynamic for
            // the rest, whose bool results are cast because a dynamic call returns dynamic.
            object callout = Program.Load(name);
            IIlboCallOut hooks = (IIlboCallOut)callout;
            dynamic self = callout;
            Dictionary<string, object> items = new Dictionary<string, object>();

            Assert.True(hooks.Constructor_Start(ref items));
            hooks.InitializeControls_Start(ref items);
            Assert.True((bool)self.Constructor_After_InitializeControls(ref items));
            hooks.AddViewInfo_Start(ref items);
            Assert.True((bool)self.Constructor_After_AddViewInfo(ref items));
            Assert.True(hooks.Constructor_End(ref items));
            ((IILBO)callout).ResetControls();
            // The hooks take the dictionary by ref, so this checks whichever dictionary the
            // variable holds after them: none of them added an entry.
            Assert.Empty(items);
        }

        [Theory, MemberData(nameof(Callouts))]
        public void DataItemsAndControlsAreNotOverridden(string name)
        {
            dynamic callout = Program.Load(name);

            // A set followed by a get gives "" rather than "PKG-001", so the callout does not keep
            // data items, yet it reports one instance.
            callout.SetDataItem("lnkPackage", "PackageNo", 1L, "PKG-001");
            Assert.Equal("", (string)callout.GetDataItem("lnkPackage", "PackageNo", 1L));
            Assert.Equal(1L, (long)callout.GetDataItemInstances("lnkPackage", "PackageNo"));
            // The cast to object makes Assert.Null bind at compile time instead of through the
            // dynamic binder.
            Assert.Null((object)callout.GetControl("txtPackageNo"));
            Assert.Null((object)callout.GetVariable("CurrentOU"));
        }

        [Theory, MemberData(nameof(Callouts))]
        public void TaskAndServiceGoOnWithNoTargetUrl(string name)
        {
            object callout = Program.Load(name);
            IIlboCallOut hooks = (IIlboCallOut)callout;
            dynamic self = callout;
            Dictionary<string, object> items = new Dictionary<string, object>();
            string url, service = "SearchPackages";
            // Stays null so that the End hooks are seen to accept a null async result.
            IAsyncResult result = null;

            Assert.True(hooks.PerformTask_Start("btnSearch", "Click", "", out url, ref items));
            Assert.Equal("", url);
            // Only the return value is checked, not whether the service name was changed through
            // the ref.
            Assert.True(hooks.ExecuteService_Start(ref service));
            // This is the IILBO PerformTask, apart from the PerformTask_Start hook above; it too
            // must leave the target URL as "".
            Assert.True(((IILBO)callout).PerformTask("btnSearch", "Click", "", out url));
            Assert.Equal("", url);
            Assert.True((bool)self.BeginPerformTask_Start(null, new VWRequestState(), ref items));
            Assert.True((bool)self.EndPerformTask_Start(result));
            Assert.True((bool)self.BeginExecuteService_Start(null, new VWRequestState()));
            Assert.True((bool)self.EndExecuteService_End(ref result));
        }

        [Theory, MemberData(nameof(Callouts))]
        public void SaveGoesAhead(string name)
        {
            object callout = Program.Load(name);
            IILBO ilbo = (IILBO)callout;
            dynamic self = callout;
            XmlNode screen = Screen();

            Assert.True(ilbo.PreProcess1());
            Assert.True(ilbo.PreProcess2());
            Assert.True(ilbo.PreProcess3());
            // GetTaskData's result is ignored; the OuterXml check below shows that neither call
            // edited the node.
            self.GetTaskData("main", "Save", screen);
            self.UpdateScreenData("main", screen);
            Assert.Equal(ScreenXml, screen.OuterXml);
        }

        [Theory, MemberData(nameof(Callouts))]
        public void ScreenDataAndContextAreLeftToTheRuntime(string name)
        {
            object callout = Program.Load(name);
            IILBO ilbo = (IILBO)callout;
            IContext context = (IContext)callout;
            XmlNode screen = Screen();

            ilbo.GetScreenData("main", screen);
            Assert.Equal(ScreenXml, screen.OuterXml);
            Assert.Equal("", ilbo.GetDisplayURL("main"));
            context.SetContextValue("PackageNo", "PKG-001");
            // The value just set is not read back: the callout answers true, boxed as an object,
            // which Assert.Equal compares equal to true.
            Assert.Equal(true, context.GetContextValue("PackageNo"));
        }

        [Theory, MemberData(nameof(Callouts))]
        public void ErrorGoesIntoTheSessionsMessageObject(string name)
        {
            SessionManager sessionManager = new SessionManager();
            HttpContext.Current = Program.StartRequest(sessionManager);
            try
            {
                ((IIlboCallOut)Program.Load(name)).FillMessageObject("PerformTask", "ILBO0009", "Package not found");
            }
            finally
            {
                // Runs even when the hook throws, so no later run sees this request's context.
                HttpContext.Current = null;
            }

            // Assert.Single fails on zero or on more than one message, so the hook must add
            // exactly one.
            string[] message = Assert.Single(((Message)sessionManager.GetMessageObject()).Messages);
            // The order follows Message.AddMessage: number, text, method, then the detail "" and
            // the severity "5" that the callout supplies.
            Assert.Equal(new[] { "ILBO0009", "Package not found", "PerformTask", "", "5" }, message);
        }

        [Theory, MemberData(nameof(Callouts))]
        public void ErrorWithNoHttpContextThrowsNothing(string name)
        {
            // Nothing is asserted; the run passes as long as the call below throws nothing.
            HttpContext.Current = null;

            ((IIlboCallOut)Program.Load(name)).FillMessageObject("PerformTask", "ILBO0009", "Package not found");
        }

        /// <summary>
        /// Builds a new document on each call, so runs share no node, and returns the screen
        /// element, whose OuterXml equals ScreenXml.
        /// </summary>
        private static XmlNode Screen()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(ScreenXml);
            return document.DocumentElement;
        }
    }
}
