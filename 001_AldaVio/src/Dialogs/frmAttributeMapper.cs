using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Actions;
using VectorDraw.Professional.ActionUtilities;

using AldaVio.Core.Conversion;
using AldaVio.ES;

namespace AldaVio.Dialogs
{
    public partial class frmAttributeMapper : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set in frmAttributeMapper_Load once the data is bound; nothing in this class clears it.
        /// </summary>
        internal static frmAttributeMapper Instance;

        private Workspace workspace;
        private AldaVio.HelperClasses.Utilities utilities;

        private bool attributesUpdated;
        private DisplayPropertyInfo propertyInfo;
        private VectorDraw.Professional.vdFigures.vdInsert clonedBlock;
        private VectorDraw.Professional.vdObjects.vdDocument circuitDocument;


        /// <summary>
        /// Captions and the attribute mode are set before any data is loaded. AttributeMode.Current
        /// is static, so opening this form changes it for every reader.
        /// </summary>
        public frmAttributeMapper(Workspace ws)
        {
            InitializeComponent();

            this.colMergedAttribute.AppearanceHeader.Font = AldaVio.HelperClasses.Constants.Constants.DefaultCellFont;
            // The grid is built now, so the column settings above are in place before binding.
            this.gridControl.ForceInitialize();

            this.colAttribute.Caption = AldaVio.HelperClasses.Misc.descriptionName;
            this.colMergedAttribute.Caption = AldaVio.HelperClasses.Misc.displayMember;

            // determineFileHeader selects Preserve, otherwise Replace; GetPropertyInfo reads this
            // when it sets the fixed-data flags.
            AldaVio.ES.AttributeMode.Current = AldaVio.ES.AttributeMode.determineFileHeader ? AldaVio.ES.AttributeMode.Preserve : AldaVio.ES.AttributeMode.Replace;

            this.workspace = ws;
            this.utilities = ws.Utilities;
        }

        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling stops the default help-button handling; help comes through
            // OnHelpRequested instead.
            e.Cancel = true;

            base.OnHelpButtonClicked(e);
        }

        protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
        {
            // Help is shown only when a control has focus; Handled then stops the request from
            // going further.
            if (this.ActiveControl != null)
            {
                HelpDispatcher.Help(this.ActiveControl, Dataset.Attribute_Mapper, HelpDispatcher.HelpLevel.Page);
                hevent.Handled = true;
            }
            base.OnHelpRequested(hevent);

        }

        protected override void OnLoad(EventArgs e)
        {
            // When the state check fails, loading is deferred: the timer keeps the form and the
            // arguments in Tag, and loadTimer_Tick retries until the check passes.
            if (AldaVio.HelperClasses.Misc.IsStateCorrect(this))
            {
                this.ClonedBlock = null;
                // The active figure is taken as the block; if it is not an insert, GetPropertyInfo
                // throws ArgumentNullException.
                VectorDraw.Professional.vdFigures.vdInsert insert = this.workspace.Utilities.vdFramedView.ActiveFigure as VectorDraw.Professional.vdFigures.vdInsert;
                clonedBlock = insert;
                propertyInfo = GetPropertyInfo(insert);
                // propertyInfo must be set before List, because the List setter reads it for the
                // caption.
                this.List = propertyInfo.List;
            }
            else
            {
                this.loadTimer.Tag = new object[] { this, e };
                AldaVio.HelperClasses.Misc.LastInstanceStateComplaint(this);
                this.loadTimer.Enabled = true;
            }
            base.OnLoad(e);

            // Runs after base.OnLoad, so the Load handlers have run first.
            FindMatches();
        }

        public object List
        {
            get
            {
                return this.bindingSource.DataSource;
            }
            set
            {
                // Needs propertyInfo set, or the caption line below fails.
                this.bindingSource.DataSource = value;
                this.emptySpaceItem.Text = this.propertyInfo.ToString();
            }
        }
        public DisplayPropertyInfo PropertyInfo
        {
            get
            {
                return this.propertyInfo;
            }
            set
            {
                this.propertyInfo = value;
            }
        }
        public VectorDraw.Professional.vdFigures.vdInsert ClonedBlock
        {
            get
            {
                return this.clonedBlock;
            }
            set
            {
                this.clonedBlock = value;
            }
        }

        private VectorDraw.Professional.vdObjects.vdDocument CircuitDocument
        {
            get
            {
                return this.circuitDocument;
            }
            set
            {
                this.circuitDocument = value;
            }
        }

        public void FindMatches()
        {
            AldaVio.HelperClasses.Utilities.Writetxt(new string[] { ("FindMatches() rowCount = " + this.gridView.RowCount) });
            // Grid rows and bindingSource entries are taken as aligned by index. The first entry
            // that is not a PropertyTableRow ends the whole search, not only that row.
            for (int i = 0; i < this.gridView.RowCount; i++)
            {
                PropertyTableRow row = this.bindingSource.List[i] as PropertyTableRow;
                if (row == null)
                {
                    return;
                }
                // Every combo item is tried and each match overwrites the last one, so the last
                // matching item wins.
                for (int j = 0; j < this.repositoryAttributeCombo.Items.Count; j++)
                {
                    // Matches are tried in this order: the same text ignoring case; an attribute
                    // whose text is the item's index ("3" gives the fourth item); the fixed pairs
                    // below, such as Labels to Label; and pin attributes equal to an item that
                    // starts with Pin.
                    if ((string.Compare(row.Attribute, this.repositoryAttributeCombo.Items[j].ToString(), StringComparison.OrdinalIgnoreCase) == 0) && (this.bindingSource.List[i] as PropertyTableRow) != null)
                    {
                        (this.bindingSource.List[i] as PropertyTableRow).MergedAttribute = this.repositoryAttributeCombo.Items[j].ToString();
                    }
                    else if ((this.bindingSource.List[i] as PropertyTableRow) != null && (row.Attribute == j.ToString()))
                    {
                        (this.bindingSource.List[i] as PropertyTableRow).MergedAttribute = this.repositoryAttributeCombo.Items[j].ToString();
                    }
                    else if ((this.bindingSource.List[i] as PropertyTableRow) != null &&
                        ((row.Attribute == "Channel" && this.repositoryAttributeCombo.Items[j].ToString() == "Channel") ||
                            (row.Attribute == "Labels" && this.repositoryAttributeCombo.Items[j].ToString() == "Label") ||
                            (row.Attribute == "Description" && this.repositoryAttributeCombo.Items[j].ToString() == "Connection_Description") ||
                            (row.Attribute == "Name" && this.repositoryAttributeCombo.Items[j].ToString() == "XObject Name")))
                    {
                        (this.bindingSource.List[i] as PropertyTableRow).MergedAttribute = this.repositoryAttributeCombo.Items[j].ToString();
                    }
                    else if ((this.bindingSource.List[i] as PropertyTableRow) != null &&
                        (AldaVio.HelperClasses.Utilities.StartsWith(this.repositoryAttributeCombo.Items[j].ToString(), "Pin") && AldaVio.HelperClasses.Utilities.Contains(row.Attribute, "Pin") && (row.Attribute == this.repositoryAttributeCombo.Items[j].ToString())))
                    {
                        (this.bindingSource.List[i] as PropertyTableRow).MergedAttribute = this.repositoryAttributeCombo.Items[j].ToString();
                    }
                }
            }
        }

        void frmAttributeMapper_Load(object a, EventArgs b)
        {
            BindData();
            frmAttributeMapper.Instance = this;
        }

        private void loadTimer_Tick(object sender, EventArgs e)
        {
            // Each tick returns early until the state is right and Tag holds exactly the two
            // non-null values that OnLoad stored.
            if (AldaVio.HelperClasses.Misc.IsStateCorrect(this) == false)
                return;
            if (this.loadTimer.Tag.GetType().IsArray == false)
                return;
            if ((this.loadTimer.Tag as object[]) == null)
                return;
            if ((this.loadTimer.Tag as object[]).Length == 0)
                return;
            if ((this.loadTimer.Tag as object[]).Length != 2)
                return;
            if ((this.loadTimer.Tag as object[])[0] == null || (this.loadTimer.Tag as object[])[1] == null)
                return;
            // Stopped before binding, so the data is bound once.
            this.loadTimer.Enabled = false;
            frmAttributeMapper_Load(sender, e);
        }

        /// <summary>
        /// Builds the grid rows from the attribute definitions of the insert's block, which are
        /// loaded from the insert's XML into info.VDFX. Values and flags set below change that
        /// document.
        /// </summary>
        private DisplayPropertyInfo GetPropertyInfo(VectorDraw.Professional.vdFigures.vdInsert insert)
        {
            AldaVio.HelperClasses.Utilities.Writetxt("GetPropertyInfo(vdInsert insert)");
            if (insert == null)
            {
                throw new ArgumentNullException("insert");
            }

            DisplayPropertyInfo info = new DisplayPropertyInfo();
            info.Insert = insert;

            string code = "";
            code = AldaVio.HelperClasses.Utilities.GetInstanceXml(insert);


            AldaVio.HelperClasses.Utilities.Writetxt("InstanceXML length = " + code.Length);
            info.VDFX.LoadXmlString(code);
            
            VectorDraw.Professional.vdObjects.vdDocument doc = this.CircuitDocument;
            // Only ApplyDefinition assigns circuitDocument in this class, so before that has run
            // this block is skipped.
            if (doc != null)
            {
                VectorDraw.Professional.vdObjects.vdBlock destination = null;
                doc.Blocks.TryGetBlock(insert.Name, out destination);

                if (destination != null && doc.Blocks.IndexOf(insert.Name) != -1)
                {
                    // The block is removed before the append, so VDFX holds one block of that
                    // name, and the clone is made for VDFX.
                    info.VDFX.BlocksAccess.Remove(insert.Name);
                    info.VDFX.BlocksAccess.Append(destination.Clone(info.VDFX) as VectorDraw.Professional.vdObjects.vdBlock, -1);
                }
                else 
                {
                    VectorDraw.Professional.vdObjects.vdBlock converted = AldaVio.HelperClasses.Misc.ConvertBrowserBlockToCircuitBlock(doc, this, insert.Name);
                    if (converted != null)
                    {
                        info.VDFX.BlocksAccess.Remove(insert.Name);
                        info.VDFX.BlocksAccess.Append(converted.Clone(info.VDFX) as VectorDraw.Professional.vdObjects.vdBlock, -1);
                    }
                }
            }

            info.InsertXML = AldaVio.HelperClasses.Utilities.GetInstanceXml(insert);
            info.BlockXML = AldaVio.HelperClasses.Utilities.GetDefinitionXml(insert);

            AldaVio.HelperClasses.Debug.Debug.Info("InstanceXML=\r\n" + info.InsertXML);
            AldaVio.HelperClasses.Debug.Debug.Info("DefinitionXML=\r\n" + info.BlockXML);

            AldaVio.HelperClasses.Utilities.Writetxt("InsertXML length = " + code.Length);
            code = AldaVio.HelperClasses.Utilities.GetDefinitionXml(insert);
            AldaVio.HelperClasses.Utilities.Writetxt("BlockXML length = " + code.Length);

            AldaVio.HelperClasses.Utilities.Writetxt("Attribs count = " + info.VDFX.BlocksAccess[insert.Name].AttributeDefinitions.Count);
            //Get the attributes
            for (int i = 0; i < info.VDFX.BlocksAccess[insert.Name].AttributeDefinitions.Count; i++)
            {
                AldaVio.HelperClasses.Utilities.Writetxt("i = " + i);

                DisplayProperty property = new DisplayProperty();

                VectorDraw.Professional.vdObjects.vdAttributeDefinition ad = info.VDFX.BlocksAccess[insert.Name].AttributeDefinitions[i] as VectorDraw.Professional.vdObjects.vdAttributeDefinition;
                if (ad != null)
                {
                    AldaVio.HelperClasses.Utilities.Writetxt("tag = " + ad.TagString + ", valueString = [" + ad.ValueString + "], default = [" + ad.DefaultValue + "]");

                    int flags = ad.getFlag();
                    // Empty values get a placeholder: the default value when there is one,
                    // otherwise "Undefined" for a tagged definition. A definition without a tag
                    // stays empty.
                    bool EmptyAttribs = AldaVio.HelperClasses.Utilities.IsEmptyValue(ad.ValueString);

                    if ((EmptyAttribs == true) && AldaVio.HelperClasses.Utilities.IsNullOrWhiteSpace(ad.DefaultValue))
                    {
                        if (AldaVio.HelperClasses.Utilities.IsNullOrWhiteSpace(ad.TagString) == false)
                        {
                            ad.ValueString = "Undefined";
                            AldaVio.HelperClasses.Utilities.Writetxt("Forcing this attrib to Undefined");
                        }
                    }
                    else if ((EmptyAttribs == true) && AldaVio.HelperClasses.Utilities.IsNullOrWhiteSpace(ad.DefaultValue) == false)
                    {
                        ad.ValueString = ad.DefaultValue;
                        AldaVio.HelperClasses.Utilities.Writetxt("Forcing this attrib to ad.DefaultValue = " + ad.DefaultValue);
                    }

                    AldaVio.HelperClasses.Utilities.Writetxt("Checking PreserveDataType : ad.ValueString.Length = " + ad.ValueString.Length + ", ad.DefaultValue = [" + ad.DefaultValue + "], ad.FixData = " + ad.FixData);
                    // This if covers the whole if/else chain below, so with no circuit document no
                    // flag or data type is copied.
                    if (doc != null)
                    if ((AldaVio.ES.AttributeMode.Current == AldaVio.ES.AttributeMode.Replace) || (ad.FixData == false))
                    {
                        AldaVio.HelperClasses.Misc.FixFlag(info.VDFX.BlocksAccess[insert.Name], doc.BlocksAccess[insert.Name], false);
                        AldaVio.HelperClasses.Misc.PreserveDataType(info.VDFX.BlocksAccess[insert.Name], doc.BlocksAccess[insert.Name]);
                    }
                    else if (ad.ValueString.Length == 0)
                    {
                        AldaVio.HelperClasses.Misc.FixFlag(info.VDFX.BlocksAccess[insert.Name], doc.BlocksAccess[insert.Name]);
                    }
                    else
                    {
                        AldaVio.HelperClasses.Debug.Debug.Assert(ad.FixData);
                        AldaVio.HelperClasses.Misc.FixFlag(info.VDFX.BlocksAccess[insert.Name], doc.BlocksAccess[insert.Name], false);
                        AldaVio.HelperClasses.Misc.PreserveDataType(info.VDFX.BlocksAccess[insert.Name], doc.BlocksAccess[insert.Name]);
                    }
                    // Read again after the flag changes above, because the IsDefined test below
                    // compares it with 2.
                    flags = ad.getFlag();
                    AldaVio.HelperClasses.Debug.Debug.Assert(ad.FixData == false);

                    property.Index = i;
                    property.Attribute = ad.TagString;
                    // Line breaks are removed: "A\r\nB" becomes "AB".
                    property.AttribValue = AldaVio.HelperClasses.Utilities.Replace(AldaVio.HelperClasses.Utilities.Replace(ad.ValueString, "\r", ""), "\n", "");

                    {
                        // Locked attributes count as invisible here; this flag is used only by the
                        // IsDefined test.
                        VectorDraw.Professional.vdPrimaries.AttributeValueFlagsEnum flag = (ad.Invisible == true) | (ad.Lock == true) ? VectorDraw.Professional.vdPrimaries.AttributeValueFlagsEnum.ADXF_INVISIBLE : VectorDraw.Professional.vdPrimaries.AttributeValueFlagsEnum.ADXF_VISIBLE;
                        property.IsDefined = true;
                        // A row is undefined when it holds the placeholder, or when it still shows
                        // its default, its flags are 2, it is visible, and the circuit block has
                        // no property with that tag.
                        if (ad.ValueString == AldaVio.HelperClasses.Constants.Constants.PropertyValueUndefined)
                            property.IsDefined = false;
                        else if (ad.ValueString == ad.DefaultValue
                                && flags == 2
                                && flag == VectorDraw.Professional.vdPrimaries.AttributeValueFlagsEnum.ADXF_VISIBLE
                                && (doc == null || AldaVio.HelperClasses.Misc.GetProperty(doc.BlocksAccess[insert.Name], ad.TagString) == null))
                            property.IsDefined = false;
                    }

                    // A value that is not fixed and longer than one character is an image, one
                    // that is not fixed and empty is rich text, and a fixed one is text. A
                    // single-character value that is not fixed is none of these.
                    property.IsImage = (ad.FixData == false) && (ad.ValueString.Length > 1);
                    property.IsRichText = (ad.FixData == false) && (ad.ValueString.Length == 0);
                    property.IsText = ad.FixData == true;
                    property.ValueType = property.Type = ad.getPropSubType();
                    property.TrimType = AldaVio.HelperClasses.Misc.GetTrimType(info.VDFX.BlocksAccess[insert.Name]);
                    property.FixData = ad.FixData;

                    property.Prompt = string.IsNullOrEmpty(ad.PromptString) == false ? ad.PromptString : ad.TagString;
                    property.tip = property.Prompt;
                    property.PropertyAttribute = ad;
                    property.IsFixedData = ad.FixData;
                    bool UseDBColor = false;
                    VectorDraw.Generics.Color color = AldaVio.HelperClasses.Misc.GetTrimColor(insert, info.VDFX.BlocksAccess[insert.Name], out UseDBColor);
                    // Black, white or no trim colour falls back to the skin's mask colour.
                    if (color == null || color == VectorDraw.Generics.Color.Black || color == VectorDraw.Generics.Color.White)
                        property.TrimColor = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor;
                    else
                        property.TrimColor = color.GetAsWinFormsColor();

                    property.Justify = AldaVio.HelperClasses.Utilities.GetJustification(ad.Alignment);
                    property.FontHeight = AldaVio.HelperClasses.Misc.GetFontSize(info.VDFX.BlocksAccess[insert.Name]);
                    property.FontName = AldaVio.HelperClasses.Misc.GetFontName(info.VDFX.BlocksAccess[insert.Name]);
                    property.Rotation = AldaVio.HelperClasses.Misc.GetRotation(info.VDFX.BlocksAccess[insert.Name]);
                    property.Invisible = AldaVio.HelperClasses.Misc.IsInvisible(info.VDFX.BlocksAccess[insert.Name]);
                    // The width is truncated: 12.9 becomes 12.
                    property.MaxWidth = (int)AldaVio.HelperClasses.Misc.GetMaxWidth(info.VDFX.BlocksAccess[insert.Name]);
                    property.Mask = AldaVio.HelperClasses.Misc.GetMask(info.VDFX.BlocksAccess[insert.Name]);
                    property.List = AldaVio.HelperClasses.Misc.GetList(info.VDFX.BlocksAccess[insert.Name]);

                    AldaVio.HelperClasses.Utilities.Writetxt("    [" + i.ToString() + "] " + property.Attribute, property.AttribValue, property.Prompt, property.tip, "", property.IsImage.ToString(), property.IsText.ToString(),
                        property.PropertyAttribute.getFlag().ToString(), property.PropertyAttribute.getPropSubType().ToString(), property.PropertyAttribute.Alignment.ToString());

                    // Rows that are not images take IsFixedData from the form's current
                    // PropertyInfo, when there is one, and this replaces the value set from
                    // FixData above.
                    if (property.IsImage == false)
                    {
                        if (this.PropertyInfo != null)
                        {
                            property.IsFixedData = this.PropertyInfo.IsFixedData;
                        }
                    }

                    info.List.Add(property);

                    AldaVio.HelperClasses.Utilities.Writetxt(info.List.Count.ToString());
                    AldaVio.HelperClasses.Debug.Debug.Info("    Name = " + property.Attribute + " Value=[" + property.AttribValue + "], IsFixedData = " + property.IsFixedData);
                }
                ad = null;
            }

            return info;
        }

        private string ShowHelp()
        {
            HelpDispatcher.Help(Dataset.Attribute_Mapper);
            return null;
        }

        void ApplyDefinition()
        {
            if (this.clonedBlock != null)
            {
                string code = "";
                // The edited document becomes the circuit document, so GetPropertyInfo and
                // btnOk_Click use it from now on.
                this.circuitDocument = this.propertyInfo.VDFX;
                code = AldaVio.HelperClasses.Utilities.GetBlockXml(this.circuitDocument.BlocksAccess[this.clonedBlock.Name]);
                AldaVio.HelperClasses.Utilities.Writetxt("DefinitionXML length = " + code.Length);
            }

            this.attributesUpdated = true;

        }

        void OnActionStarted(object a, EventArgs b)
        {
            // The thread's UI culture follows the action's locale id, and the form takes the
            // dialog result of the owning form.
            CultureInfo ci = new CultureInfo((a as vdCommandAction).LcID);
            Thread.CurrentThread.CurrentUICulture = ci;
            DialogResult = ((a as vdCommandAction).Owner as Form).DialogResult;
        }
        void OnActionEnded(object a, EventArgs b)
        {
            if (a != null && (a as vdCommandAction) != null && (a as vdCommandAction).Owner != null)
            {
                ((a as vdCommandAction).Owner as Form).DialogResult = DialogResult;
                ((a as vdCommandAction).Owner as Form).Close();
            }
        }

        void LogInstanceXml()
        {
        }

        void btnOk_Click(object a, EventArgs b)
        {
            LogInstanceXml();

            TrimType tt;
            bool UpdateXData;
            int j;
            CultureInfo ci;

            // The record is opened and later closed under the same test, so the changes below undo
            // as one step.
            if (CircuitDocument.UndoRedo.Enabled == true)
                CircuitDocument.UndoRedo.StartUndoRecord();

            // Read before UpdateBlock, which receives it by ref; when it is true the whole
            // document is updated at the end.
            UpdateXData = propertyInfo.HasKeyAttributeChanges;

            AldaVio.HelperClasses.Utilities.CommitEditValue(chkPreserveExisting);
            // Worked out before PreserveKeyData and UpdateBlock change the block.
            bool Preserve = IsPreserved(propertyInfo.Insert, chkPreserveExisting.Checked);

            AldaVio.HelperClasses.Misc.PreserveKeyData(clonedBlock);

            // The block is taken from the cloned insert's own document, and its updated copy
            // replaces the one in VDFX.
            VectorDraw.Professional.vdObjects.vdBlock blk = AldaVio.HelperClasses.Utilities.UpdateBlock(clonedBlock.OwnerDocument.BlocksAccess[clonedBlock.Name], workspace.Settings, ref UpdateXData);
            propertyInfo.VDFX.BlocksAccess.Remove(clonedBlock.Name);
            propertyInfo.VDFX.BlocksAccess.Append(blk.Clone(propertyInfo.VDFX) as VectorDraw.Professional.vdObjects.vdBlock);

            // j is -1 when the block is not in the circuit document, and then no attribute is
            // written.
            AldaVio.HelperClasses.Utilities.FindBlock(CircuitDocument, clonedBlock.Name, out j);
            if (j != -1)
            {
                // Rows, PropertyAttributeData and attribute definitions are taken as aligned by
                // index i.
                for (int i = 0; i < propertyInfo.List.Count; i++)
                {
                    PropertyTableRow row = propertyInfo.List[i] as PropertyTableRow;
                    AldaVio.HelperClasses.Utilities.RefreshAttributeDefinitions(propertyInfo.VDFX.BlocksAccess[clonedBlock.Name]);

                    VectorDraw.Professional.vdObjects.vdAttributeDefinition ad = propertyInfo.VDFX.BlocksAccess[clonedBlock.Name].AttributeDefinitions[i] as VectorDraw.Professional.vdObjects.vdAttributeDefinition;
                    if (ad != null)
                    {
                        tt = propertyInfo.PropertyAttributeData[i].TrimType;
                        AldaVio.HelperClasses.Utilities.Writetxt("aldaVio.ES.Attributes.Column=" + propertyInfo.PropertyAttributeData[i].Attribute);

                        // The UI culture is switched to the last active internal language while
                        // the attribute is written, and restored afterwards.
                        ci = Thread.CurrentThread.CurrentUICulture;
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(workspace.LanguageSettings.LastActiveInternalLanguageName, false);

                        // Earlier values are kept only when the box is checked and IsPreserved
                        // agrees; otherwise earlier data is ignored.
                        if (Preserve == true && chkPreserveExisting.Checked == true)
                        {
                            PreserveAttributes(ad, propertyInfo.PropertyAttributeData[i], row, tt, false);
                            tt = propertyInfo.PropertyAttributeData[i].TrimType;
                        }
                        else
                            PreserveAttributes(ad, propertyInfo.PropertyAttributeData[i], row, tt, true);

                        Thread.CurrentThread.CurrentUICulture = ci;

                        AldaVio.HelperClasses.Utilities.Writetxt(" ");
                        AldaVio.HelperClasses.Utilities.Writetxt("old attrib=" + row.Attribute);
                        AldaVio.HelperClasses.Utilities.Writetxt("new attrib=" + propertyInfo.PropertyAttributeData[i].Attribute);

                        AldaVio.HelperClasses.Utilities.Writetxt("old attrib value=" + row.AttribValue, "\r", "");
                        AldaVio.HelperClasses.Utilities.Writetxt("new attrib value=" + propertyInfo.PropertyAttributeData[i].AttribValue, "\r", "");

                        if ((tt != propertyInfo.VDFX.last_TrimType) && (tt == TrimType.Standard))
                            this.workspace.YesNoDontAsk.UtlAskAgain("Attribute Mapper", AldaVio.HelperClasses.Misc.msgAttributeMapper, AldaVio.HelperClasses.Misc.msgAttributeMapper_task1);

                        propertyInfo.VDFX.last_TrimType = TrimType.Standard;
                        GC.Collect();
                        j++;
                    }
                }
            }


            // Links are set up after all attributes are written and before the final XML is read.
            CircuitDocument.InitializeXLinks();

            string instanceXML = AldaVio.HelperClasses.Utilities.GetInstanceXml(clonedBlock);
            AldaVio.HelperClasses.Debug.Debug.Info("Final InstanceXML=\r\n" + instanceXML + "\r\n");
            string definitionXML = AldaVio.HelperClasses.Utilities.GetDefinitionXml(clonedBlock);
            AldaVio.HelperClasses.Debug.Debug.Info("Final DefinitionXML=\r\n" + definitionXML + "\r\n");

            AldaVio.HelperClasses.Debug.Debug.Info("Priority for update is " + CircuitDocument.UpdatePriority);
            if (UpdateXData)
            {
                AldaVio.HelperClasses.Utilities.Writetxt("Updating document due to key attribute changes!");
                AldaVio.HelperClasses.Utilities.UpdateDocument(CircuitDocument);
            }


            if (CircuitDocument.UndoRedo.Enabled == true)
                CircuitDocument.UndoRedo.EndUndoRecord();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            AldaVio.HelperClasses.Utilities.Writetxt("After doc update : DialogResult = " + DialogResult);
            // propertyInfo is released here; Dispose calls the same helper on it.
            AldaVio.HelperClasses.Misc.Dispose(ref propertyInfo);
        }

        private bool IsPreserved(vdInsert insert, bool PreserveExisting)
        {
            bool value = PreserveExisting == true;
            if (value == true)
            {
                for (int i = 0; i < insert.AttribsCount; i++)
                {
                    vdAttribute attribute = insert.AttributeEntity.EntAttribs[i];
                    AldaVio.HelperClasses.Utilities.Writetxt("att " + attribute.TagString + " =[" + attribute.ValueString + "]");
                    if (attribute.Invisible == true)
                        continue;
                    if (string.IsNullOrEmpty(attribute.ValueString) == false)
                        return true;
                }

                for (int i = 0; i < propertyInfo.List.Count; i++)
                {
                    // The cast throws InvalidCastException for a list entry that is not a
                    // DisplayProperty.
                    DisplayProperty property = (DisplayProperty)propertyInfo.List[i];
                    if (string.Compare(property.Attribute, "Connection_Description", StringComparison.OrdinalIgnoreCase) != 0
                        && string.Compare(property.Attribute, "Labels", StringComparison.OrdinalIgnoreCase) != 0)
                        if (property.AttribValue != AldaVio.HelperClasses.Constants.Constants.PropertyValueUndefined && string.IsNullOrEmpty(property.AttribValue.Trim()) == false)
                            return true;
                }
            }
            return value;
        }

        /// <summary>
        /// With IgnorePrevData, or for the Labels row, the attribute is written without earlier
        /// data. Otherwise earlier data is used only when the row at the definition's OrderLocation
        /// exists and has the same attribute name; if not, nothing is written and the method
        /// returns false.
        /// </summary>
        private bool PreserveAttributes(VectorDraw.Professional.vdObjects.vdAttributeDefinition ad, DisplayProperty row, PropertyTableRow OtherRow, TrimType tt, bool IgnorePrevData)
        {
            //If ignore = true then do not preserve the existing data
            if (IgnorePrevData == true || string.Compare(row.Attribute, "Labels", StringComparison.OrdinalIgnoreCase) == 0)
                return AldaVio.ES.Utilities.PreserveAttributes(propertyInfo.VDFX.BlocksAccess[clonedBlock.Name], AldaVio.ES.AttributeMode.Preserve, ad, row, null, tt);

            // Use previously-assigned data if it exists!
            else if (this.gridView.RowCount - 1 >= ad.OrderLocation)
            {
                AldaVio.HelperClasses.Utilities.Writetxt("propertyInfo.List count =" + propertyInfo.List.Count + ", rowCount = " + gridView.RowCount + ", ad.OrderLocation =" + ad.OrderLocation);
                DisplayProperty dp = propertyInfo.List[ad.OrderLocation] as DisplayProperty;
                if (dp != null && dp.Attribute == row.Attribute)
                {
                    AldaVio.HelperClasses.Utilities.Writetxt("PreserveAttributes ad.Tag=" + ad.TagString + ", ad.ValueString=" + ad.ValueString);
                    return AldaVio.ES.Utilities.PreserveAttributes(propertyInfo.VDFX.BlocksAccess[clonedBlock.Name], AldaVio.ES.AttributeMode.Preserve, ad, row, dp, tt);
                }
            }

            return false;
        }

        void BindData()
        {
            // Reads propertyInfo, so it must run after OnLoad has built it.
            this.pictureBlock.Image = this.propertyInfo.GetBlockImage(new System.Drawing.Size(this.pictureBlock.Width, this.pictureBlock.Height));

            this.fileEdit.Text = this.propertyInfo.ToString();
            this.Text = this.Text + " - " + this.fileEdit.Text;

            // Clear the items in the combobox
            this.repositoryAttributeCombo.Items.Clear();

            if (this.clonedBlock != null)
            {
                AldaVio.HelperClasses.Utilities.Writetxt("fixing attribs");
            }

            // Fill up the combobox
            if ((clonedBlock != null) && (circuitDocument != null) && (circuitDocument.BlocksAccess != null))
            {
                vdDocument doc = clonedBlock.OwnerDocument;
                vdBlock block = doc.Blocks[clonedBlock.Name];

                if (block != null)
                {
                    // A block that is already in TagBlocks adds no items.
                    if (doc.TagBlocks.ContainsKey(block.KeyUID) == false)
                    {
                        int j;

                        // block.KeyUID is passed by ref; j selects the design group used for the
                        // attribute count.
                        AldaVio.HelperClasses.Utilities.GetDesignGroup(ref block.KeyUID, out j);

                        VectorDraw.Professional.vdObjects.vdBlock blk = AldaVio.ES.Utilities.GetBlock(clonedBlock, doc);
                        if (blk == null)
                        {
                            System.Diagnostics.Debugger.Break();
                            throw new System.Exception("Internal Error: vdBlock reference for " + this.clonedBlock.Name + " is null!");
                        }

                        // The items are the first N entries of Attributes.Tag, where N comes from
                        // the design group j, the block's wire type and the document.
                        for (int i = 0; i < AldaVio.ES.Attributes.GetAttributeCount(j, blk.WireType, doc); i++)
                            this.repositoryAttributeCombo.Items.Add(AldaVio.ES.Attributes.Tag[i]);
                    }
                }
            }
            else
            {
                this.repositoryAttributeCombo.TextEditStyle = TextEditStyles.DisableTextEditor;
                this.repositoryAttributeCombo.Items.Add("Unavailable");
            }
        }

        void OnTrackingOperation(object a, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs b)
        {
            // Only an Int32 payload equal to the index of the last column refreshes the grid.
            if (b.Data != null && b.Data.GetType().Name == "Int32")
                if (((Int32)b.Data) == this.gridView.Columns.Count - 1)
                    gridControl.Refresh();
        }

        void btnCancel_Click(object a, EventArgs b)
        {
            // The clone is disposed only when it is not the figure still active in the view; when
            // it has an owner document, the whole document is disposed instead.
            if (ClonedBlock != null && !object.ReferenceEquals(ClonedBlock, this.workspace.Utilities.vdFramedView.ActiveFigure))
                if (ClonedBlock.OwnerDocument != null)
                    this.ClonedBlock.OwnerDocument.Dispose();
                else
                    this.ClonedBlock.Dispose();
            DialogResult = DialogResult.Cancel;
            AldaVio.HelperClasses.Misc.Dispose(ref propertyInfo);
        }

        void gridView_PopupMenuShowing(object a, EventArgs b)
        {
            if (b is DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs)
            {
                DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs popupArgs = b as DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs;
                DevExpress.XtraGrid.Menu.GridViewMenu gridViewMenu = popupArgs.Menu as DevExpress.XtraGrid.Menu.GridViewMenu;
                AldaVio.HelperClasses.GridMenu menu;
                if (gridViewMenu != null && gridViewMenu.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                {
                    menu = null;
                    this.workspace.GetGridMenu(7, out menu);
                    if (menu != null)
                        menu.AppendTo(gridViewMenu.Items);
                }
                else if (gridViewMenu != null && gridViewMenu.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    menu = null;
                    this.workspace.GetGridMenu(8, out menu);
                    if (menu != null)
                        menu.AppendTo(gridViewMenu.Items);
                }
            }
        }

        void fileEdit_ButtonClick(object a, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs b)
        {
            using (System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog())
            {
                openFileDialog1.Filter = AldaVio.HelperClasses.Misc.electricSchematicFilter;

                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Title = AldaVio.HelperClasses.Misc.LookupVDrawIni("LoadDocument").Replace("&", "") + "...";
                openFileDialog1.InitialDirectory = this.workspace.ActiveDocument.GetNameFilePath();
                openFileDialog1.FileName = Path.GetFileName(this.workspace.ActiveDocument.GetNameString());

                string LastFileName = openFileDialog1.FileName;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (Path.GetFileName(openFileDialog1.FileName) == LastFileName)
                        return;

                    FindMatches();

                }
            }
        }

        void OnDialogResultChanged(object a, EventArgs b)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The action handlers are removed before the documents and controls are torn down, so
            // no action event reaches a half-disposed form.
            if (disposing && (components != null))
            {
                VectorDraw.Professional.ActionUtilities.ActionCollection.actionStarted -=
                    new VectorDraw.Professional.ActionUtilities.ActionCollection.actionEventHandler(this.OnActionStarted);
                VectorDraw.Professional.ActionUtilities.ActionCollection.actionEnded -=
                    new VectorDraw.Professional.ActionUtilities.ActionCollection.actionEventHandler(this.OnActionEnded);

                if (this.circuitDocument != null)
                {
                    // Worker access is turned off before the document is closed and disposed.
                    this.circuitDocument.DisableWorkersAccess();
                    this.circuitDocument.CloseDocument();
                    this.circuitDocument.Dispose();
                }
                this.layoutControl.Dispose();
                this.layoutControl = null;
                foreach (System.Windows.Forms.Control control in this.Controls)
                    if (control != null)
                        if (control.Controls.Count > 0)
                        {
                            control.Controls.Clear();
                        }
                this.Controls.Clear();
                components.Dispose();
                GC.Collect();
            }
            base.Dispose(disposing);
            if (this.clonedBlock != null)
                clonedBlock = null;
            // Runs for both values of disposing, so propertyInfo is released even when there are
            // no components.
            AldaVio.HelperClasses.Misc.Dispose(ref propertyInfo);
        }
    }
}
