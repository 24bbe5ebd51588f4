/*
 * Reads one diagnosis entry from an XML definition and keeps a tree node in step with a live
 * device value. The XML constructor stores the node, then LoadProperties reads names, tooltip, the
 * two SV item names and the list of message conditions, and finally calls InitSVdObjects to create
 * the SV items. Register must be called next: it reads the current value and, for the Overview
 * control type, redraws the tree node. When a value arrives, the matching condition supplies cause
 * and action child nodes and an icon index, which is rolled up into the parent and grandparent
 * nodes and then into the health text and the shared DiagnosisStatus item.
 */
using System.Xml;
using System.Collections.Generic;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace VELMETO
{
    internal sealed class DiagNodeProperties
    {
        /// <summary>
        /// Component name used in error messages
        /// </summary>
        private const string COMPONENT_NAME = "DiagNodeProperties";

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the DiagNodeProperties class.To pass the data from xml.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="alwaysView"></param>
        /// <param name="controlType"></param>
        public DiagNodeProperties(XmlNode node, DTGSVItems svitems, IAlwaysView alwaysView, DiagnosisControlType controlType)
        {
            // These fields are assigned before LoadProperties runs, because it reads xNode and
            // resolves resource strings through alwaysView.
            xNode = node;            
            objSvItems = svitems;
            this.alwaysView = alwaysView;
            this.controlType = controlType;
            // LoadProperties ends by calling InitSVdObjects, so the SV items exist once
            // construction finishes, but they are not registered until Register is called.
            LoadProperties();
        }

        /// <summary>
        /// Raised from SetMessageNodesForOverview once for each condition that matches a positive
        /// value, with the tree node and the integer value. It is invoked without a null check, so
        /// a handler must be attached before such a value can arrive.
        /// </summary>
        public event RadTreeNodeData RadTreeNodeDataHandler;

        /// <summary>
        /// This constructor does not call LoadProperties, so no name, conditions or SV items are
        /// set, alwaysView stays null and controlType keeps its default value.
        /// </summary>
        public DiagNodeProperties(bool initCheckState, RadTreeNode RadTreeNode, DTGSVItems svitems)
        {
            this.initialCheckState = initCheckState;
            this.diagRadTreeNode = RadTreeNode;            
            objSvItems = svitems;
        }    

        #endregion

        #region Members

        internal DTGSVItem objSvItemEnable;
        private DTGSVItem objSvItemValue;
        private IDlg objDlg;
        /// <summary>
        /// SV item name read from SVDObjectValue; when it is null or empty, no value item is
        /// created and objDiagValue is never set.
        /// </summary>
        private string strObjectValue;
        /// <summary>
        /// Scratch value for parsing each condition's Value text; it is overwritten on every loop
        /// pass.
        /// </summary>
        private int intResult;
        private string strObjectEnable;
        /// <summary>
        /// Last known device value, set by Register from the registered item and then by
        /// svItemValue_OnValueChanged; it is null until one of these runs.
        /// </summary>
        private object objDiagValue;
        /// <summary>
        /// Dirty flag that gates redrawing: Register and the value handler set it, and
        /// SetMessageNodesForOverview clears it, so calling that method again with no new value
        /// does nothing.
        /// </summary>
        private bool blnValueChanged;
        private readonly IAlwaysView alwaysView;
        private readonly XmlNode xNode;
        private readonly DTGSVItems objSvItems;
        private string name;
        private string parentName;
        private string displayText;
        internal readonly DiagnosisControlType controlType;
        /// <summary>
        /// Stays null when the MessageCondition element has no ReadValue children, which makes
        /// SetMessageNodesForOverview return at once.
        /// </summary>
        private List<MessageConditionStruct> messageCondition;
        /// <summary>
        /// The tree node this instance draws into; it must be set through DiagRadTreeNode before
        /// the first redraw.
        /// </summary>
        private RadTreeNode diagRadTreeNode;
        private string nodeToolTip;
        private bool initialCheckState;

        #endregion

        #region Properties

        /// <summary>
        /// To get Name
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// To get Parent Name
        /// </summary>
        public string ParentName
        {
            get { return parentName; }
        }

        /// <summary>
        /// To get Header Text
        /// </summary>
        public string DisplayText
        {
            get { return displayText; }
        }

        /// <summary>
        /// To get Message Conditions
        /// </summary>
        public List<MessageConditionStruct> MessageCondition
        {
            get { return messageCondition; }
        }

        public RadTreeNode DiagRadTreeNode
        {
            private get { return diagRadTreeNode; }
            set { diagRadTreeNode = value; }
        }

        public string NodeToolTip
        {
            get { return nodeToolTip; }
        }

        public bool InitialCheckState
        {
            get { return initialCheckState; }
            set { initialCheckState = value; }
        }

        #endregion

        #region Functions

        #region Parse

        /// <summary>
        /// To Load Element Properties
        /// </summary>
        private void LoadProperties()
        {
            XmlNode elemProperty = null;

            // Each optional element that is missing leaves its field null. Name and DisplayText
            // are resolved through LoadResString, while Parent and ToolTip are kept as raw text.
            elemProperty = XMLDTMHelper.GetSpecificNode(xNode, "Name");
            if (elemProperty != null)
            {
                name = alwaysView.LoadResString(XMLDTMHelper.GetNodeValue(elemProperty));
            }

            elemProperty = XMLDTMHelper.GetSpecificNode(xNode, "Parent");
            if (elemProperty != null)
            {
                parentName = XMLDTMHelper.GetNodeValue(elemProperty);
            }

            elemProperty = XMLDTMHelper.GetSpecificNode(xNode, "DisplayText");
            if (elemProperty != null)
            {
                displayText = alwaysView.LoadResString(XMLDTMHelper.GetNodeValue(elemProperty));
            }
            elemProperty = XMLDTMHelper.GetSpecificNode(xNode, "SVDObjectValue");
            if(elemProperty != null)
            {
                
                strObjectValue = XMLDTMHelper.GetNodeValue(elemProperty);
            }
            
            elemProperty = XMLDTMHelper.GetSpecificNode(xNode, "SVDObjectEnable");
            if(elemProperty != null)
            {
                
                strObjectEnable = XMLDTMHelper.GetNodeValue(elemProperty);
            }
            
            elemProperty = XMLDTMHelper.GetSpecificNode(xNode, "ToolTip");
            if (elemProperty != null)
            {
                nodeToolTip = XMLDTMHelper.GetNodeValue(elemProperty);
            }

            elemProperty = XMLDTMHelper.GetSpecificNode(xNode, "Available");

            // The MessageCondition element is dereferenced directly below, so the XML definition
            // must contain it.
            elemProperty = XMLDTMHelper.GetSpecificNode(xNode, "MessageCondition");
            XmlNode[] messageConditionChild = XMLDTMHelper.GetChildNodes(elemProperty.ChildNodes, "ReadValue");

            if (messageConditionChild != null)
            {
                messageCondition = new List<MessageConditionStruct>();
                MessageConditionStruct msgCondition;
                XmlNode elemChildProp;
                for (int i = 0; i < messageConditionChild.Length; i++)
                {
                    // Each ReadValue child becomes one condition. Value and IconIndex stay as text
                    // and are parsed as integers later, cause and action are resolved as resource
                    // strings here, and Severity is kept raw.
                    msgCondition = new MessageConditionStruct();
                    elemChildProp = XMLDTMHelper.GetSpecificNode(messageConditionChild[i], "Value");
                    msgCondition.value = XMLDTMHelper.GetNodeValue(elemChildProp);

                    elemChildProp = XMLDTMHelper.GetSpecificNode(messageConditionChild[i], "DiagCause");
                    msgCondition.diagCause = alwaysView.LoadResString(XMLDTMHelper.GetNodeValue(elemChildProp));

                    elemChildProp = XMLDTMHelper.GetSpecificNode(messageConditionChild[i], "DiagAction");
                    msgCondition.diagAction = alwaysView.LoadResString(XMLDTMHelper.GetNodeValue(elemChildProp));

                    elemChildProp = XMLDTMHelper.GetSpecificNode(messageConditionChild[i], "Severity");
                    msgCondition.severity = XMLDTMHelper.GetNodeValue(elemChildProp);

                    elemChildProp = XMLDTMHelper.GetSpecificNode(messageConditionChild[i], "IconIndex");
                    msgCondition.iconIndex = XMLDTMHelper.GetNodeValue(elemChildProp);

                    messageCondition.Add(msgCondition);
                }
            }

            // Runs last because it needs strObjectValue and strObjectEnable, which are read above.
            InitSVdObjects();
        }

        /// <summary>
        /// Redraws the tree node from the current value. It returns early unless a value and
        /// conditions exist and the value has changed since the last redraw.
        /// </summary>
        internal void SetMessageNodesForOverview()
        {
            if (objDiagValue == null || messageCondition == null)
            {
                return;
            }

            if (!blnValueChanged)
            {
                return;
            }
            // The flag is cleared before any work, so if an exception is caught below, the same
            // value is not drawn again.
            blnValueChanged = false;
            try
            {                
                // Clear all the child nodes of the current RadTreeNode.
                diagRadTreeNode.Nodes.Clear();                
                // Each node is created with its resource key as text; the text is replaced with
                // the resolved label and the condition's text when a condition matches.
                RadTreeNode diagChildTreeNode = new RadTreeNode("DTM_DIAG_POSS_CAUSE");
                RadTreeNode diagChildTreeNodeSuggAction = new RadTreeNode("DTM_DIAG_SUGG_ACT");
                // A positive value means an active message. For example, value 3 matches the
                // condition whose Value text is "3".
                if (System.Convert.ToInt32(objDiagValue, alwaysView.CurrentFrameCulture) > 0)
                {
                    foreach (MessageConditionStruct msgCondition in messageCondition)
                    {                           
                        // If any condition's Value text is not an integer, the whole method stops
                        // here, so the node stays cleared and the parent and health updates below
                        // are skipped.
                        if (!int.TryParse(msgCondition.value, NumberStyles.Any, alwaysView.CurrentFrameCulture, out intResult))
                        {
                            return;
                        }                            

                        if (intResult == System.Convert.ToInt32(objDiagValue, alwaysView.CurrentFrameCulture))
                        {
                            diagChildTreeNode.Text = alwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + " " + alwaysView.LoadResString(msgCondition.diagCause);
                            diagChildTreeNodeSuggAction.Text = alwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + " " + alwaysView.LoadResString(msgCondition.diagAction);
                            diagRadTreeNode.Nodes.Add(diagChildTreeNode);
                            diagRadTreeNode.Nodes.Add(diagChildTreeNodeSuggAction);
                            // The condition's IconIndex text becomes the node's icon and later
                            // drives the roll-up into the parent and the health text.
                            diagRadTreeNode.ImageIndex = int.Parse(msgCondition.iconIndex, alwaysView.CurrentFrameCulture);
                            diagRadTreeNode.SelectedImageIndex = int.Parse(msgCondition.iconIndex, alwaysView.CurrentFrameCulture);
                            diagRadTreeNode.Visible = true;

                            // Passes the node and the integer value to subscribers after the node
                            // has been filled and made visible.
                            RadTreeNodeDataHandler(diagRadTreeNode, System.Convert.ToInt32(objDiagValue, alwaysView.CurrentFrameCulture));
                        }
                    }
                }

                else if (System.Convert.ToInt32(objDiagValue, alwaysView.CurrentFrameCulture) == 0)
                {
                    // Value 0 hides the node and sets image 2, which setRootNodeText maps to the
                    // NAMUR OK text. A negative value matches neither branch, so only the roll-up
                    // below runs.
                    diagRadTreeNode.ImageIndex = 2;
                    diagRadTreeNode.SelectedImageIndex = 2;
                    diagRadTreeNode.Visible = false;
                }

                // The node named nodeHealth gets no roll-up; the roll-up below treats Level - 2 as
                // this node's grandparent.
                if (diagRadTreeNode.Name != "nodeHealth")
                {
                    if(diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level-1) != null)
                    {
                        //set the node image index
                        if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex != diagRadTreeNode.ImageIndex)
                        {
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = 2;
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = 2;
                            foreach(RadTreeNode diaChildNode in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Nodes)
                            {
                                if (diaChildNode.ImageIndex > diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex)
                                {
                                    diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = diaChildNode.ImageIndex;
                                    diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = diaChildNode.ImageIndex;
                                }
                            }
                        }

                        //check for the overall health NAMUR status
                        if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex != diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex)
                        {
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = 2;
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = 2;
                            foreach(RadTreeNode diaParentChildNode in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
                            {
                                if (diaParentChildNode.ImageIndex >= diaParentChildNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex)
                                {
                                    diaParentChildNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = diaParentChildNode.ImageIndex;
                                    diaParentChildNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = diaParentChildNode.SelectedImageIndex;
                                } 
                            }
                            // The health text and DiagnosisStatus are refreshed only when the
                            // grandparent's icon needed recomputing.
                            setRootNodeText(diagRadTreeNode);
                        }

                        // An active message opens both the parent and this node so the cause and
                        // action lines are shown.
                        if (System.Convert.ToInt32(objDiagValue, alwaysView.CurrentFrameCulture) > 0)
                        {
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Expand();
                            diagRadTreeNode.Expand();
                        }
                    }
                    
                }
            }
            catch (System.NullReferenceException ex)
            {
                DebugTrace.LogError("DTM Diagnosis", ex.Message + " \n" + ex.StackTrace);
            }
            catch (System.InsufficientMemoryException ex)
            {
                DebugTrace.LogError("DTM Diagnosis", ex.Message + " \n" + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException objEx)
            {
                DebugTrace.LogError("DTM Diagnosis", objEx.Message + " \n" + objEx.StackTrace);
            }
            catch (System.InvalidOperationException)
            {
                 // An InvalidOperationException ends the redraw without logging; the other caught
                 // types are logged and the method returns normally.
                 return;
            }
        }

        /// <summary>
        /// Maps the grandparent's SelectedImageIndex (2 OK, 3 maintenance, 4 out of specification,
        /// 5 device test, 6 failure) to the health text and the matching status value. Any other
        /// index leaves both unchanged.
        /// </summary>
        private void setRootNodeText(RadTreeNode diaRadTreeNode)
        {
            try
            {
                switch (diaRadTreeNode.GetParentByDepth(diaRadTreeNode.Level - 2).SelectedImageIndex)
                {
                    case 2:
                        diaRadTreeNode.GetParentByDepth(diaRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("NAMUR_OK");
                        // Writes into the item that InitSVdObjects registers, so every instance
                        // sharing this DTGSVItems updates the same status.
                        objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.NamurOK);
                        break;
                    case 6:
                        diaRadTreeNode.GetParentByDepth(diaRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("NAMUR_FAILURE");
                        objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagFailure);
                        break;

                    case 3:
                        diaRadTreeNode.GetParentByDepth(diaRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("NAMUR_MAINTENANCE_REQUEST");
                        objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagMaintenance);
                        break;

                    case 4:
                        diaRadTreeNode.GetParentByDepth(diaRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("NAMUR_OUT_OF_SPECIFICATION");
                        objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagOutOfSpec);
                        break;

                    case 5:
                        diaRadTreeNode.GetParentByDepth(diaRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("NAMUR_DEV_TEST");
                        objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagTest);
                        break;
                }
            }
            catch (System.IndexOutOfRangeException objEx)
            {
                DebugTrace.LogError("DTM Diagnosis", objEx.Message + " \n" + objEx.StackTrace);
            }
            catch (System.NullReferenceException ex)
            {
                DebugTrace.LogError("DTM Diagnosis", ex.Message + " \n" + ex.StackTrace);
            }
            catch (System.InvalidOperationException)
            {
                return;
            }
        }

        /// <summary>
        /// Register DTGSvItem and unRegister in termination class
        /// </summary>
        public void InitSVdObjects()
        {
            // To check the SV item availability, to avoid multiple register
            if (objSvItems.GetItemByName("&&private&&DiagnosisStatus") == null)
            {
                // Registered once per shared DTGSVItems as a Byte item; later instances find it by
                // name and skip registration.
                objSvItems.Register(DataTypeId.Byte, "&&private&&DiagnosisStatus", false, DTGSVItemType.ItemTypeSVD);
            }

            if (!string.IsNullOrEmpty(strObjectEnable))
            {
                // Both items are typed Byte with an initial value of 0 and marked as SVD items,
                // matching the shared status item.
                objSvItemEnable = new DTGSVItem(strObjectEnable, DataTypeId.Byte, 0, false);
                objSvItemEnable.ItemType = DTGSVItemType.ItemTypeSVD;
                // Handlers are attached before Register, so changes reported right after
                // registration are not missed.
                objSvItemEnable.ValueChanged += svItemEnable_OnValueChanged;
            }

            if (!string.IsNullOrEmpty(strObjectValue))
            {
                objSvItemValue = new DTGSVItem(strObjectValue, DataTypeId.Byte, 0, false);
                objSvItemValue.ItemType = DTGSVItemType.ItemTypeSVD;
                objSvItemValue.ValueChanged += svItemValue_OnValueChanged;
            }
        }

        /// <summary>
        /// Register Object Name to DTGSVItem
        /// </summary>
        public void Register()
        {
            // Registers the value item first so its current value can be read, then the enable
            // item. Overview controls are redrawn right away; other control types only register.
            try
            {
                bool result = true;
                // Register Value
                if (objSvItemValue != null)
                {
                    result = objSvItems.Register(objSvItemValue);
                    if (result)
                    {
                        // Setting the flag makes the first redraw happen even if no change event
                        // has fired yet.
                        objDiagValue = objSvItems.GetItemCurrentValue(objSvItemValue);
                        blnValueChanged = true;
                    }
                }

                // Register Enable
                if (objSvItemEnable != null)
                {
                    result = objSvItems.Register(objSvItemEnable);
                }

                if (controlType == DiagnosisControlType.Overview)
                {
                    SetMessageNodesForOverview();
                }
            }
            catch (System.NullReferenceException ex)
            {
                // The dialog instance is fetched lazily the first time an error has to be shown,
                // and then reused.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.High, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// UnRegister Object Name from DTGSVItem
        /// </summary>
        public void UnRegister()
        {
            // Releases whichever items InitSVdObjects created; an item that was never created is
            // skipped.
            if (objSvItemEnable != null)
            {
                objSvItems.UnRegister(objSvItemEnable);
            }
            if (objSvItemValue != null)
            {
                objSvItems.UnRegister(objSvItemValue);
            }            
        }

        #endregion

        #region Events

        /// <summary>
        /// Object value updated event. Stores the new value and marks it as changed
        /// so the display is refreshed.
        /// </summary>
        /// <param name="sender">As object of the class used to raise the event</param>
        /// <param name="e">As object of the class used to pass arguments to the event</param>
        private void svItemValue_OnValueChanged(object sender, ValueChangedEventArgs e)
        {
            // The new value is only stored here; the tree is not redrawn until
            // SetMessageNodesForOverview is called next.
            if (e.Value != objDiagValue)
            {
                objDiagValue = e.Value;
                blnValueChanged = true;
            }
        }

        /// <summary>
        /// Enable value updated event.
        /// </summary>
        /// <param name="sender">As object of the class used to raise the event</param>
        /// <param name="e">As object of the class used to pass arguments to the event</param>
        private void svItemEnable_OnValueChanged(object sender, ValueChangedEventArgs e)
        {
            
        }

        #endregion
        #endregion
    }
}
