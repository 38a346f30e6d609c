/*
 * Implements the screen-level callout contract for one screen. It has public entry points for
 * control lookup, data items, global variables, context values, screen and task data, task events,
 * save preprocessing and display URLs. Each entry point also has _Start, _End, _ErrHdlr and
 * similar hook methods, most in Dictionary and Hashtable overloads. Every callout body here
 * returns a fixed value (true, null, an empty string or 1) or does nothing, so all data and
 * decisions stay with the caller. The shared path is error reporting: most catch blocks pass a
 * method label, an ILBO code and the exception message to FillMessageObject, which posts them to
 * the session's message object, then rethrow a wrapped Exception. The PerformTask hooks return
 * false instead of rethrowing, and the class keeps no fields, so no call depends on an earlier
 * one.
 */
using System;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Collections;
using Plf.Ramco.WebCallout.Interface;
using System.Collections.Generic;

namespace MaterialInquiryPackage
{
    /// <summary>
    /// The class declares no fields, so nothing carries over between calls. Any value a method
    /// needs must arrive through its parameters or the session. Every member is public and many
    /// signatures are fixed by the implemented interfaces, so renaming a method or changing a
    /// parameter list can stop the class from compiling against IILBO, IContext or IIlboCallOut.
    /// </summary>
    public class cmpvwpkgskinq : IILBO, IContext, IIlboCallOut
    {
        /// <summary>
        /// This function returns the IControl reference.
        /// IControl interface is part of the default solution
        /// <para>
        /// INPUT
        /// 1 - sControlID - Name of the control to obtain a reference to.
        /// </para>
        /// <para>
        /// OUTPUT
        /// 1 - IControl - Control Reference
        /// </para>
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            // Returns null for every control ID, so a caller must be ready for a null IControl.
            // sControlID is read only when the error label is built.
            try
            {
                return null;
            }
            catch (Exception e)
            {
                // The label quotes the ID verbatim. For ID ctl1 it reads ep_ui_prf :
                // GetControl(sControlID = "ctl1"), and it is reported under code ILBO0004. A null
                // ID is concatenated as an empty string, giving sControlID = "".
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                // Rethrows as a plain Exception with the same message and the caught exception as
                // InnerException. Code that catches a specific exception type further up will not
                // match it and has to inspect InnerException instead. The stack trace of the new
                // exception starts here.
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function returns the value of the DataItem
        /// <para>
        /// INPUT
        /// 1 - sLinkID - DataLink ID
        /// 2 - sDataItemName - DataItem Name
        /// 3 - nInstance - DataItem Instance
        /// </para>
        /// <para>
        /// OUTPUT
        /// 1 - string - value
        /// </para>
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                // Returns an empty string rather than null for every link, data item and instance.
                // A caller can therefore call string methods on the result without a null check.
                return "";
            }
            catch (Exception e)
            {
                // nInstance is a long appended without quotes, while the two IDs are quoted. With
                // link L1, item qty and instance 2 the label reads sLinkID = "L1", sDataItemName =
                // "qty", nInstance = 2, and it is reported as ILBO0005.
                FillMessageObject(
                    "ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",
                    "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function sets the value of the DataItem
        /// <para>
        /// INPUT
        /// 1 - sLinkID - DataLink ID
        /// 2 - sDataItemName - DataItem Name
        /// 3 - nInstance - DataItem Instance
        /// 4 - sValue - Value to be assigned
        /// </para>
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            // The try block is empty, so the value is not stored anywhere. A later GetDataItem
            // call for the same link, item and instance still returns an empty string.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // sValue is embedded whole inside quotes in the label. A long value makes the
                // posted message equally long, and a value that itself contains quotes is not
                // escaped.
                FillMessageObject(
                    "ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                    "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }


        /// <summary>
        /// This function is empty and can be used for Data Manipulation.
        /// </summary>
        /// <param name="sTabName">Used to differentiate the function call for various tabs</param>
        /// <param name="nodeScreenInfo">XML Object which holds the data to be send travelled to an from webclient to the ILBO(s) </param>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // Leaves nodeScreenInfo untouched, so the XML the web client sent is neither read nor
            // changed here.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // Builds the label from nodeScreenInfo.OuterXml, so the node must be non-null for
                // the report to be made. A null node would throw NullReferenceException inside
                // this catch block, and that exception would leave the method in place of the
                // original one without calling FillMessageObject.
                FillMessageObject(
                    "ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function returns the IGlobalVariable reference.
        /// IGlobalVariable interface is part of the default solution
        /// <para>
        /// INPUT
        /// 1 - sVariable - Name of the Global Variable to obtain a reference to.
        /// </para>
        /// <para>
        /// OUTPUT
        /// 1 - IGlobalVariable - Global Variable Reference
        /// </para>
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                // Returns null for every variable name, so callers expecting an IGlobalVariable
                // must test for null before using it.
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function handles all User Interface events which are raised from the screen.
        /// Only for events for which a PerformtaskEv rule is configured
        /// <para>
        /// INPUT
        /// 1 - sControlID - Control for which the event was raised. For Screen level events this value is blank.
        /// 2 - sEventName - Event Name
        /// 3 - sEventDetails - Event Details give as input in the EventDetails property of the Presentation Object for which the rule was configured.
        /// 4 - sTargetURL - Target URL to be invoked after the PerformTask function. sTargetURL is an out Parameter.
        /// </para>
        /// <para>
        /// OUTPUT
        /// 1 - boolean - true/false
        /// </para>
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter has to be definitely assigned before the method returns normally.
            // Setting it before the try block covers the return inside the try whatever code is
            // later added there, and callers receive an empty URL.
            sTargetURL = "";
            try
            {
                // Returns true for every control, event and details combination while sTargetURL
                // stays empty.
                return true;
            }
            catch (Exception e)
            {
                // The label holds the control ID, event name and event details, but not
                // sTargetURL, which at this point is always the empty string assigned above.
                FillMessageObject(
                    "ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function returns the number of instances of a DataItem. This function is empty; just return a 1.
        /// <para>
        /// INPUT
        /// 1 - sLinkID - DataLink ID
        /// 2 - sDataItemName - DataItem Name
        /// </para>
        /// <para>
        /// OUTPUT
        /// Number.
        /// </para>
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                // Returns 1 for every link and data item. A caller iterating instances therefore
                // sees exactly one, and GetDataItem for that instance returns an empty string.
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function is used to do any data manipulation before the data is stored in the database.
        /// The function is invoked when the screen level Save event i.e. PreProcess1 is raised which is raised when the screen Save button is clicked
        /// <para>
        /// OUTPUT
        /// 1 - boolean - True/False
        /// If PreProcess1 method returns false or PreProcess1 is not configured then Save action
        /// is not performed and user gets a pop up error when he clicks Save on the presentation.
        /// </para>
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                // Returns true without touching any data, so this method never blocks the save.
                return true;
            }
            catch (Exception e)
            {
                // Reports under ILBO0011 with the bare label ep_ui_prf : PreProcess1(), because
                // the method takes no arguments to include.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function is used to do any data manipulation before the data is stored in the database.
        /// The function is invoked when the screen level Save event i.e. PreProcess2 is raised which is raised after executing the service
        /// configured to the Save task of the screen.
        /// <para>
        /// OUTPUT
        /// 1 - boolean - True/False
        /// If PreProcess2 method returns false or PreProcess2 is not configured then Save action
        /// is not performed and user gets a pop up error when he clicks Save on the presentation.
        /// </para>
        /// </summary>
        public bool PreProcess2()
        {
            try
            {

                // Returns true unconditionally. The second save stage proceeds as far as this
                // method decides, and no data is changed before the service result is stored.
                return true;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // Uses ILBO0012, one code above PreProcess1, so the code alone tells which save
                // stage raised the message.
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function is used to do any data manipulation before the ResetControls function.
        /// The function is invoked when the screen level Save event i.e. PreProcess3 is raised.
        /// This event is raised after Pre-Process-2 and the ResetControls event.
        /// <para>
        /// OUTPUT
        /// 1 - boolean - True/False
        /// If PreProcess3 method returns false or PreProcess3 is not configured then Save action
        /// is not performed and user gets a pop up error when he clicks Save on the presentation.
        /// </para>
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                // Returns true unconditionally, so the third save stage never stops the save.
                return true;
            }
            catch (Exception e)
            {
                // Reported under ILBO0013 with the label ep_ui_prf : PreProcess3().
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function is empty. This function can be used to reset the controls to there default state after the PreProcess-2 event is raised.
        /// </summary>
        public void ResetControls()
        {
            // The try block is empty, so no control state is reset.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // Shares ILBO0002 with the six ResetControls_* hooks below. A posted message tells
                // a reader which of them failed only by the label prefix: ep_ui_prf here,
                // cmpvwpkgskinq in the hooks.
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }

        }


        /// <summary>
        /// This function is called as a result of a GetScreenData function call in the webclient.
        /// </summary>
        /// <param name="sTabName">The Tab Name for which the data is to be obtained from the ILBO</param>
        /// <param name="nodeScreenInfo">The XmlNode to be returned to the web client</param>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // nodeScreenInfo is passed in for the method to fill, but nothing is appended. The
            // node goes back to the caller exactly as it arrived.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // Reported under ILBO0016. As in UpdateScreenData, a null nodeScreenInfo would
                // make building this label throw from inside the catch block.
                FillMessageObject(
                    "ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +
                    "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function will be called as part of the GetTaskData function
        /// </summary>
        /// <param name="sTabName">Name of the Active Tab</param>
        /// <param name="sTaskName">Save / Delete</param>
        /// <param name="nodeScreenInfo">XML node that contains information about the screen</param>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            // Does nothing for either task name, so Save and Delete are handled identically by
            // this method.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // The label has the tab, the task name and the full node XML. It is reported as
                // ILBO0017, and a null node would throw while the string is being concatenated.
                FillMessageObject(
                    "ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +
                    "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function returns the name of the URL to be loaded for the various Tabs. No URL is set here.
        /// </summary>
        /// <param name="sTabName">Name of the Active Tab</param>
        /// <returns>URL Link</returns>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                // Returns an empty string for every tab, so no tab gets a URL from this method.
                return "";
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// This function is empty.
        /// </summary>
        /// <param name="sContextName"></param>
        /// <param name="sContextValue"></param>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            // The name and value are not stored. A following GetContextValue call does not see the
            // value set here.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // sContextValue is an object and, unlike the string arguments, is appended without
                // quotes through its ToString result. The value 42 gives sContextValue = 42, and a
                // null value gives sContextValue = with nothing after it.
                FillMessageObject(
                    "ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue +
                    ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns the boxed Boolean true for every context name, whereas the GetContextValue_*
        /// hooks further down return null. A caller casting the result to string would fail here
        /// but not with the hooks.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true. Unlike the other catch blocks, the Constructor_* ones do not call
        /// FillMessageObject, so a failure in them reaches the caller without any entry in the
        /// session's message object.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // Only wraps: the new Exception keeps the message and holds exx as InnerException.
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Same body as the Dictionary overload above. Both have to be kept in step, or behaviour
        /// would depend on which collection type the caller passes.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true. htContextItems is passed by ref, so assigning a new collection to it here
        /// would replace the caller's variable, not just change its contents.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable counterpart of the method above, with the same true result and the same
        /// unlogged rethrow.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true and leaves the context collection unchanged.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Mirrors the Dictionary overload. Any change made to one of the pair should be made to
        /// the other.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true. Like every Constructor_* method, its catch rethrows without posting a
        /// message.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable overload, identical in result to the Dictionary version above.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// All six InitializeControls_* hooks report with the same label, cmpvwpkgskinq :
        /// InitializeControls(), and code ILBO0001. A posted message therefore does not show
        /// whether the start, end or error-handler stage failed.
        /// </summary>
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // The label carries no argument values, because these hooks take only the context
                // collection.
                FillMessageObject("cmpvwpkgskinq : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hashtable overload with the same empty body and the same ILBO0001 report on failure.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// The try block is empty, so the context collection leaves this method as it came in.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Mirrors the Dictionary overload above.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Receives the exception being handled as ref exx but leaves it as it is. Assigning to exx
        /// here would change the exception the caller holds, since it is passed by reference.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // If this handler itself failed, the new message reuses ILBO0001, and e is the
                // handler's own exception, not exx.
                FillMessageObject("cmpvwpkgskinq : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hashtable overload. It leaves exx and the collection untouched.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// The six ResetControls_* hooks all report as cmpvwpkgskinq : ResetControls() with code
        /// ILBO0002, the same code as the ResetControls entry point above.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hashtable overload with an empty body.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Does nothing to the context collection.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Mirrors the Dictionary overload above.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Leaves the passed exception unchanged. Any failure inside the handler is reported
        /// separately under ILBO0002.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hashtable counterpart of the handler above.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// The eight AddViewInfo_* hooks share the label cmpvwpkgskinq : AddViewInfo() and code
        /// ILBO0003, so their messages are told apart only by their exception text.
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hashtable overload with an empty body.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Receives the session manager and the context by ref as well as the collection. None of
        /// them is read or replaced here, so the caller's references are unchanged when it returns.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hashtable overload of the hook above. It leaves ISManager and ISMContext untouched.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Takes the same session manager and context as the After_Context hook and does nothing
        /// with them.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Mirrors the Dictionary overload above.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Leaves exx and the other ref arguments unchanged. A failure inside it is posted as
        /// ILBO0003 with its own message.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hashtable counterpart of the error hook above.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public IControl GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                // Returns null. sControlID is passed by ref, so assigning it here would change the
                // ID the caller goes on to use.
                return null;
            }
            catch (Exception e)
            {
                // The six GetControl_* hooks share code ILBO0004 with the GetControl entry point,
                // but they use the cmpvwpkgskinq prefix instead of ep_ui_prf.
                FillMessageObject("cmpvwpkgskinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                // Hashtable overload, also returning null.
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public IControl GetControl_End(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                // Returns null for every ID.
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                // Mirrors the Dictionary overload above.
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                // Returns null and leaves exx as it is.
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                // Hashtable counterpart of the error hook above.
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns an empty string. Unlike the lifecycle hooks, these data-item hooks list
                // the context collection after the key parameters.
                return "";
            }
            catch (Exception e)
            {
                // The label format matches the GetDataItem entry point apart from the prefix.
                // Instance 5 appears as nInstance = 5, and the code is ILBO0005.
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                // Hashtable overload returning an empty string.
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns an empty string whatever the link, item or instance.
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                // Mirrors the Dictionary overload above.
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                // Returns an empty string and leaves the ref exception as it is.
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                // Hashtable counterpart of the error hook above.
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns 1, the same count the GetDataItemInstances entry point gives. The hooks
                // and the entry point therefore agree on a single instance.
                return 1;
            }
            catch (Exception e)
            {
                // Reports under ILBO0006 with the link and item names quoted.
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                // Hashtable overload returning 1.
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns 1 for every link and item.
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                // Mirrors the Dictionary overload above.
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                // Returns 1 and leaves the passed exception unchanged.
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                // Hashtable counterpart of the error hook above.
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
        {
            // The value and all keys arrive by ref, and nothing is assigned to them. The caller's
            // sValue is exactly what it passed in.
            try
            {

            }
            catch (Exception e)
            {
                // Reports under ILBO0007. The whole sValue is quoted in the label, as in the
                // SetDataItem entry point.
                FillMessageObject(
                    "cmpvwpkgskinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            // Hashtable overload with an empty body.
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
        {
            // Does not store or change the value.
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            // Mirrors the Dictionary overload above.
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            // The exception parameter is named ex here rather than exx. The try block is empty, so
            // ex is left as it is.
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            // Hashtable counterpart of the error hook above.
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +
                    ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Overloads GetVariable by taking ref parameters plus a context collection, so it does not
        /// clash with the single-string GetVariable above. It also returns null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                // Reports under ILBO0008, the code the ep_ui_prf GetVariable uses.
                FillMessageObject("cmpvwpkgskinq : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                // Hashtable overload returning null.
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems)
        {
            // Assigning the out parameter before the try block is required here. The catch block
            // returns false, and an out parameter must be definitely assigned on that path as well
            // as on the normal return.
            sTargetURL = "";
            try
            {
                // Returns true for every event, and sTargetURL stays empty.
                return true;
            }
            catch (Exception e)
            {
                // Unlike the PerformTask entry point, every PerformTask_* hook posts the message
                // under ILBO0009 and then returns false rather than rethrowing. A caller sees a
                // failed hook only through the false result and the posted message.
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                // Returning false swallows the exception. No stack trace reaches the caller, only
                // the text recorded by FillMessageObject.
                return false;
            }
        }

        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Set before the try block so that the false return in the catch also leaves
            // sTargetURL defined.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref. None is used, so all come back to the caller unchanged, and the hook returns
        /// true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of the After_Context hook, with the same true result and the same
        /// false-on-exception behaviour.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true, so nothing here stops the service from being executed as far as this hook
        /// decides.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Mirrors the Dictionary overload above.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true whatever bServiceResult holds. A false service result still yields true
        /// from this hook, and bServiceResult itself is not reassigned.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable counterpart of the hook above, also ignoring bServiceResult.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }


        /// <summary>
        /// Returns true with an empty target URL, so no navigation is requested at the end of the
        /// task.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Mirrors the Dictionary overload above.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true and leaves ex unchanged. If the handler itself threw, the catch would post
        /// ILBO0009 and return false.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable counterpart of the error hook above.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject(
                    "cmpvwpkgskinq : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +
                    "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            // Empty body, so the tab name, the screen XML and the collection all come back to the
            // caller unchanged.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // nodeScreenInfo arrives by ref but is still dereferenced for OuterXml in this
                // catch. A null reference here would replace the original exception with a
                // NullReferenceException.
                FillMessageObject(
                    "cmpvwpkgskinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Hashtable overload with an empty body.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            // Does nothing for any tab name, so no tab gets its own handling of the submitted XML.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Mirrors the Dictionary overload above.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            // Leaves the node and tab name unchanged.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Hashtable overload of the end hook.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            // Leaves ex unchanged. A failure here posts ILBO0010 with this handler's exception
            // message.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            // Hashtable counterpart of the error hook above.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
                    "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns true, so this hook never blocks the first save stage.
                return true;
            }
            catch (Exception e)
            {
                // The PreProcess1_* hooks report under ILBO0011, like the PreProcess1 entry point,
                // but with the cmpvwpkgskinq prefix.
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                // Hashtable overload returning true.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess1_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns true.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                // Mirrors the Dictionary overload above.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                // Returns true even while handling an exception, and leaves ex as it was passed.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                // Hashtable counterpart of the error hook above.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

                // Returns true, so the second save stage is not stopped here.
                return true;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // The PreProcess2_* start, end and error hooks report under ILBO0012.
                FillMessageObject("cmpvwpkgskinq : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {

                // Hashtable overload returning true.
                return true;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns true with the context collection unchanged.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                // Mirrors the Dictionary overload above.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess2_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {

                // Returns true.
                return true;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {

                // Hashtable overload returning true.
                return true;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {

                // Returns true and leaves ex unchanged.
                return true;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                // Hashtable counterpart of the error hook above.
                return true;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

                // Returns true, so the third save stage is not stopped here.
                return true;
            }
            catch (Exception e)
            {
                // The PreProcess3_* start, end and error hooks report under ILBO0013.
                FillMessageObject("cmpvwpkgskinq : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {

                // Hashtable overload returning true.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns true and does not modify the collection.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                // Mirrors the Dictionary overload above.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess3_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {

                // Returns true.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {

                // Hashtable overload returning true.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {

                // Returns true and leaves ex as it was passed.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                // Hashtable counterpart of the error hook above.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public object GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns null for every name, where the GetContextValue entry point returns the
                // boxed true. Callers should not assume the two agree.
                return null;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // Reports under ILBO0014 with the context name quoted.
                FillMessageObject("cmpvwpkgskinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                // Hashtable overload returning null.
                return null;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public object GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                // Returns null.
                return null;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                // Mirrors the Dictionary overload above.
                return null;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                // Returns null and leaves ex unchanged.
                return null;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                // Hashtable counterpart of the error hook above.
                return null;
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
        {
            // The name and value arrive by ref and are neither stored nor reassigned.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // Reports under ILBO0015. The value goes through ToString unquoted, so true shows
                // as sContextValue = True.
                FillMessageObject(
                    "cmpvwpkgskinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            // Hashtable overload with an empty body.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
        {
            // Does nothing with the value.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            // Mirrors the Dictionary overload above.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            // Leaves ex and the value unchanged.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            // Hashtable counterpart of the error hook above.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            // Adds nothing to nodeScreenInfo, so the client receives whatever the node held on
            // entry.
            try
            {
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // Reports under ILBO0016 and needs a non-null node to build the label.
                FillMessageObject(
                    "cmpvwpkgskinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +
                    "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Hashtable overload with an empty body.
            try
            {
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +
                    "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            // Leaves the node unchanged.
            try
            {
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +
                    "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Mirrors the Dictionary overload above.
            try
            {
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +
                    "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            // Leaves ex and the node unchanged.
            try
            {
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +
                    "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            // Hashtable counterpart of the error hook above.
            try
            {
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +
                    "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // Unlike most hooks, the GetTaskData_* methods take no context collection and have a
            // single overload each. The body is empty.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // Reports under ILBO0017 with the task name and the full node XML.
                FillMessageObject(
                    "cmpvwpkgskinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +
                    "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // Leaves the tab, task and node unchanged.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +
                    "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            // Leaves ex unchanged. A failure inside it is posted under ILBO0017.
            try
            {

            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject(
                    "cmpvwpkgskinq : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +
                    "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                // Returns an empty string, matching the GetDisplayURL entry point.
                return "";
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                // Reports under ILBO0018 with the tab name quoted.
                FillMessageObject("cmpvwpkgskinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                // Returns an empty string for every tab.
                return "";
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                // Returns an empty string and leaves ex unchanged.
                return "";
            }
            catch (Exception e) // Catch any type of Exception in one go
            {
                FillMessageObject("cmpvwpkgskinq : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {

                // Returns true for any service name, and sServiceName is not reassigned even
                // though it is passed by ref.
                return true;
            }
            catch (Exception e)
            {
                // The ExecuteService_* hooks report under ILBO0019, a code none of the entry
                // points above uses.
                FillMessageObject("cmpvwpkgskinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {

                // Returns true whatever service ran.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {

                // Returns true and leaves ex as it was passed.
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("cmpvwpkgskinq : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

       /// <summary>
       /// Central reporting routine called from most catch blocks. It posts the code, message and
       /// method label to the message object held in the current HTTP session, passing an empty
       /// string and the literal "5" as the last two arguments.
       /// </summary>
       public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Reads the session entry SessionManager, casts it to ISessionManager, gets its
            // message object and adds one message. Every exception is swallowed: with no current
            // HttpContext, no session or a missing entry, the resulting NullReferenceException or
            // InvalidCastException is dropped and nothing is posted. Callers then rethrow or
            // return false as usual, so a reporting failure never hides the exception they caught.
            try
            {
                //Getting the SessionManager Object
                ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                //Getting the Error Message Object
                IMessage Message = ISManager.GetMessageObject();

                //Fill the Message object properties
                Message.AddMessage(sErrNumber,
                                   sErrMessage,
                                    sMethod,
                                    string.Empty,
                                    "5");
            }
            catch (Exception )
            {
                //swallow any exception here
            }
        }   

        // Methods for async processing

        public bool BeginPerformTask_Start(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            // The async hooks have no try/catch. An exception added here would propagate unwrapped
            // and would not be posted through FillMessageObject. This one returns true.
            return true;
        }

        public bool BeginPerformTask_End(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            // Returns true without touching the callback, the request state or the collection.
            return true;
        }

        public bool EndPerformTask_Start(IAsyncResult ar)
        {
            // Returns true without reading the async result.
            return true;
        }

        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Returns true whatever bServiceResult holds. The ref session, context and broker
            // arguments are left unchanged.
            return true;
        }

        public bool BeginPerformTask_After_Context(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Returns true and leaves all ref arguments as the caller passed them.
            return true;
        }

        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Returns true, so this hook does not stop the asynchronous service call as far as it
            // decides.
            return true;
        }

        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Returns true even when bServiceResult is false.
            return true;
        }

        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            // Returns true and leaves ex unchanged.
            return true;
        }

        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Returns true without reading the async result or the context objects.
            return true;
        }

        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            // Returns true and leaves ex as it was passed.
            return true;
        }

        public bool BeginExecuteService_Start(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState)
        {
            // Returns true for the asynchronous service start and keeps no reference to the
            // callback.
            return true;
        }
        
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {
            // Returns true. ar is passed by ref but is not reassigned.
            return true;
        }

        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Exception ex)
        {
            // Returns true and leaves ex unchanged.
            return true;
        }

        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            // Returns true with both ref arguments unchanged.
            return true;
        }

        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Returns true whatever bServiceResult holds, like the synchronous
            // PerformTask_After_ExecuteService hooks.
            return true;
        }

    }
}
