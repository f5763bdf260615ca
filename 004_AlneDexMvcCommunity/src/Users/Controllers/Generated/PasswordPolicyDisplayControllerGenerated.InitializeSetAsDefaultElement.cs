/*
 * Builds, on first call, part of the view-element tree for the password policy display screen: a
 * set-as-default check box with its label, the cells of one table row, and a location row that
 * holds a portals fieldset. Each Initialize method creates its element only while the backing
 * field is null, sets Controller and ParentElement, then calls its children's Initialize methods
 * and adds them to its ChildElements or Cells collection. ParentElement and AssociatedLabel copy
 * whatever the referenced field holds at that moment, so parents must be initialized before their
 * children. A child initialized first gets a null ParentElement here, and the null guard stops
 * this method from setting it again. The model is read either at once, for the default-policy node
 * identifier, or through lambdas that read it when they are invoked.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Guards;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.ServiceLocator;
using Fenlalio.CommonLibrary.ServiceLocator.CompositeSingletonFactory;
using Fenlalio.CommonLibrary.ValidationModel;
using Fenlalio.CommonLibrary.ValueResolversConfiguration;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// This class is the base class for all the PasswordPolicyDisplay controller implementations.
    /// </summary>
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<PasswordPolicyDisplayModel>
    {

        #region chkSetAsDefault

        public virtual void InitializeSetAsDefaultElement()
        {
            // The null guard makes later calls do nothing once the field is set, so the element
            // and its links are fixed by the first call.
            if (_chkSetAsDefault == null)
            {
                // One empty-string wrapper is shared by HelpText and Title, so both show no text.
                IValueWrapper<string> valueWrapperEmptyString = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.CurrentPasswordPolicy.Value is read only when
                // the element invokes it, not during construction. ParentElement takes the current
                // value of the AFPC4 cell field, so that cell must already be initialized for the
                // check box to get a parent.
                _chkSetAsDefault = new MVCViewCheckBox("Community.Users.PasswordPolicyDisplay.chkSetAsDefault")
                {
                    Controller = this,

                    #region Initializer section for chkSetAsDefault

                    Id = "chkSetAsDefault",
                    Name = "chkSetAsDefault",
                    ValueNode = () => Model.CurrentPasswordPolicy.Value.DefaultPolicy,
                    ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4,
                    HelpText = valueWrapperEmptyString,
                    Title = valueWrapperEmptyString,

                    #endregion
                };

                #region InitializeAssociatedLabel for chkSetAsDefault

                // Copies the label field as it is now. The field is set only after
                // InitializeSetAsPlatformDefaultGenElement has run, which
                // InitializeAFPFSP2GenAFPTAFPR2AFPC5Element does. If that has not happened yet,
                // the check box gets a null label.
                _chkSetAsDefault.AssociatedLabel = _lblSetAsPlatformDefaultGen;
                // The && chain short-circuits: HasValue guards .Value, and the null test guards
                // IsEnabled. Example: with a policy present but DefaultPolicy null, the block is
                // skipped and NodeId keeps whatever it held before.
                if (Model.CurrentPasswordPolicy.HasValue
                    && Model.CurrentPasswordPolicy.Value.DefaultPolicy != null
                    && Model.CurrentPasswordPolicy.Value.DefaultPolicy.IsEnabled)
                {
                    // The identifier ties the DefaultPolicy node to the check box name and to the
                    // label's wording and sentence code. It is stored on the model node itself and
                    // replaces any NodeId already there.
                    var sentenceElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.DefaultPolicy);
                    sentenceElementNodeIdentifier.Name = "chkSetAsDefault";
                    sentenceElementNodeIdentifier.Label = new StringValueWrapper("Set as Platform Default");
                    sentenceElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyDisplay.lblSetAsPlatformDefaultGen");
                    Model.CurrentPasswordPolicy.Value.DefaultPolicy.NodeId = sentenceElementNodeIdentifier;
                }

                #endregion
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.fdsAFPFSP2Gen
        /// <summary>
        /// Builds the Field-styled cell that holds the set-as-default label inside row AFPR2.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC5Element()
        {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 == null)
            {
                // The cell is assigned to its field before the child is initialized, so the
                // label's ParentElement, read at construction, points to this cell.
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    #region Initializer section for fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC5

                    Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC5",
                    CssClass = "Field",
                    ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),

                    #endregion
                };

                #region Child Elements

                // Trace: on the first run the label is created with ParentElement set to the cell
                // assigned just above, then added. If the label already existed, it is added as it
                // is, with whatever parent it got earlier.
                InitializeSetAsPlatformDefaultGenElement();
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5.ChildElements.Add(_lblSetAsPlatformDefaultGen);

                #endregion
            }
        }
        #endregion

        #region lblSetAsPlatformDefaultGen

        public virtual void InitializeSetAsPlatformDefaultGenElement()
        {
            if (_lblSetAsPlatformDefaultGen == null)
            {
                // One wrapper supplies HelpText, Title and Text, so all three show the same
                // wording.
                var valueWrapper = new StringValueWrapper("Set as Platform Default");
                // AssociatedElementId names the check box by its Id string. It is the counterpart
                // of the AssociatedLabel reference that the check box holds to this label.
                _lblSetAsPlatformDefaultGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblSetAsPlatformDefaultGen")
                {
                    Controller = this,

                    #region Initializer section for lblSetAsPlatformDefaultGen

                    Id = "lblSetAsPlatformDefaultGen",
                    ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                    AssociatedElementId = "chkSetAsDefault",

                    #endregion
                };

                #region Initializer section for sentence values

                // The values of a formatted sentence are exported only when Text is a
                // StringFormatValueWrapper. Otherwise the label gets no data-sentencevalues
                // attribute from this block.
                if (_lblSetAsPlatformDefaultGen.Text is StringFormatValueWrapper)
                {
                    var nestedValues = new List<object>();
                    var sentenceValue = _lblSetAsPlatformDefaultGen.Text as StringFormatValueWrapper;
                    foreach (var itemValue in sentenceValue.Values)
                    {
                        // Each value becomes a pair with an empty key, and a value without
                        // HasValue becomes an empty string, so positions are kept. Example: values
                        // "8" and an unset one give [("", "8"), ("", "")].
                        nestedValues.Add(new KeyValuePair<string, string>(string.Empty, itemValue.HasValue ? itemValue.Value : String.Empty));
                    }

                    // The list is serialized in HTML-attribute form and stored under the
                    // data-sentencevalues attribute of the label.
                    _lblSetAsPlatformDefaultGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nestedValues);
                }

                #endregion
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.fdsAFPFSP2Gen
        /// <summary>
        /// Builds the Validation-styled cell of row AFPR2. Unlike the Field cells, it gets no
        /// ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC6Element()
        {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 == null)
            {
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    #region Initializer section for fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC6

                    Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC6",
                    CssClass = "Validation",
                    ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2,

                    #endregion
                };
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.fdsFSP2Gen
        /// <summary>
        /// Builds the location row inside table AFPT and fills its single cell.
        /// </summary>
        public virtual void InitializeLocationRowElement()
        {
            if (_trLocationRow == null)
            {
                // IsVisible wraps a lambda that negates DefaultPolicy.Value, so the row is marked
                // visible when the policy is not the default. The model is read when the delegate
                // is invoked, not here.
                _trLocationRow = new MVCViewTableRow(null)
                {
                    Controller = this,

                    #region Initializer section for trLocationRow

                    Id = "trLocationRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentPasswordPolicy.Value.DefaultPolicy.Value),
                    ParentElement = _fdsAFPFSP2GenTblAFPT,
                    Cells = new MVCViewTableCellCollection(),

                    #endregion
                };

                #region Child Elements

                // The cell is initialized before Add, so the collection receives the created cell
                // rather than a null field.
                InitializeLocationRowAFPC7Element();
                _trLocationRow.Cells.Add(_trLocationRowTdAFPC7);

                #endregion
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.trLocationRow
        /// <summary>
        /// ColumnSpan 3 lets this row's only cell cover three columns.
        /// </summary>
        public virtual void InitializeLocationRowAFPC7Element()
        {
            if (_trLocationRowTdAFPC7 == null)
            {
                // The cell is stored in its field first, so the three fieldsets created below get
                // this cell as their ParentElement.
                _trLocationRowTdAFPC7 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    #region Initializer section for trLocationRow_tdAFPC7

                    Id = "trLocationRow_tdAFPC7",
                    CssClass = "Field",
                    ParentElement = _trLocationRow,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),

                    #endregion
                };

                #region Child Elements

                // The three fieldsets are added in the order PAP, PAM, PAC, which becomes their
                // order in ChildElements. Each Initialize call runs before its Add, so the field
                // is set when it is added.
                InitializePAPFSP2GenElement();
                _trLocationRowTdAFPC7.ChildElements.Add(_fdsPAPFSP2Gen);
                InitializePAMFSP2GenElement();
                _trLocationRowTdAFPC7.ChildElements.Add(_fdsPAMFSP2Gen);
                InitializePACFSP2GenElement();
                _trLocationRowTdAFPC7.ChildElements.Add(_fdsPACFSP2Gen);

                #endregion
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.trLocationRowTdAFPC7
        /// <summary>
        /// Builds the portals fieldset with its Form table of two rows.
        /// </summary>
        public virtual void InitializePAPFSP2GenElement()
        {
            if (_fdsPAPFSP2Gen == null)
            {
                // The same wrapper feeds HelpText, Title and Legend, while SentenceCode is a
                // separate key ending in ScreenElementHelpText.
                var valueWrapper = new StringValueWrapper("Policy applied Portals");
                _fdsPAPFSP2Gen = new MVCViewFieldSet("Community.Users.PasswordPolicyDisplay.fdsPAPFSP2Gen")
                {
                    Controller = this,

                    #region Initializer section for fdsPAPFSP2Gen

                    Id = "fdsPAPFSP2Gen",
                    ParentElement = _trLocationRowTdAFPC7,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Legend = valueWrapper,
                    SentenceCode = "Community.Users.PasswordPolicyDisplay.fdsPAPFSP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),

                    #endregion
                };

                #region Child Elements

                // The table's ParentElement reads _fdsPAPFSP2Gen, which is already assigned at
                // this point.
                InitializePAPFSP2GenPAPTElement();
                _fdsPAPFSP2Gen.ChildElements.Add(_fdsPAPFSP2GenTblPAPT);

                #endregion
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.fdsPAPFSP2Gen
        /// <summary>
        /// Builds the Form-styled table. Its two rows are each created and then added in order, row
        /// 1 before row 2.
        /// </summary>
        public virtual void InitializePAPFSP2GenPAPTElement()
        {
            if (_fdsPAPFSP2GenTblPAPT == null)
            {
                _fdsPAPFSP2GenTblPAPT = new MVCViewTable(null)
                {
                    Controller = this,

                    #region Initializer section for fdsPAPFSP2Gen_tblPAPT

                    Id = "fdsPAPFSP2Gen_tblPAPT",
                    CssClass = "Form",
                    ParentElement = _fdsPAPFSP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),

                    #endregion
                };

                #region Child Elements

                InitializePAPFSP2GenPAPTPAPR1Element();
                _fdsPAPFSP2GenTblPAPT.ChildElements.Add(_fdsPAPFSP2GenTblPAPTTrPAPR1);
                InitializePAPFSP2GenPAPTPAPR2Element();
                _fdsPAPFSP2GenTblPAPT.ChildElements.Add(_fdsPAPFSP2GenTblPAPTTrPAPR2);

                #endregion
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.fdsPAPFSP2GenTblPAPT_trPAPR1
        /// <summary>
        /// Row 1 holds one AlignLeft cell with the image and the explanatory label.
        /// </summary>
        public virtual void InitializePAPFSP2GenPAPTPAPR1Element()
        {
            if (_fdsPAPFSP2GenTblPAPTTrPAPR1 == null)
            {
                _fdsPAPFSP2GenTblPAPTTrPAPR1 = new MVCViewTableRow(null)
                {
                    Controller = this,

                    #region Initializer section for fdsPAPFSP2Gen_tblPAPT_trPAPR1

                    Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR1",
                    ParentElement = _fdsPAPFSP2GenTblPAPT,
                    Cells = new MVCViewTableCellCollection(),

                    #endregion
                };

                #region Child Elements

                InitializePAPFSP2GenPAPTPAPR1PAPC1Element();
                // Adds the cell to Cells, not ChildElements, as the row type uses a cell
                // collection.
                _fdsPAPFSP2GenTblPAPTTrPAPR1.Cells.Add(_fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1);

                #endregion
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.fdsPAPFSP2GenTblPAPTTrPAPR1
        public virtual void InitializePAPFSP2GenPAPTPAPR1PAPC1Element()
        {
            if (_fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1 == null)
            {
                _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    #region Initializer section for fdsPAPFSP2Gen_tblPAPT_trPAPR1_tdPAPC1

                    Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR1_tdPAPC1",
                    CssClass = "AlignLeft",
                    ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),

                    #endregion
                };

                #region Child Elements

                // The image is added before the label, so it comes first in ChildElements.
                InitializeInfsysaRixElement();
                _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1.ChildElements.Add(_imgInfsysaRix);
                InitializeTheSelectedPortalsAreWhereThisGenElement();
                _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1.ChildElements.Add(_lblTheSelectedPortalsAreWhereThisGen);

                #endregion
            }
        }
        #endregion

        #region imgInfsysaRix

        /// <summary>
        /// Builds an image element with no sentence code, as null is passed to its constructor.
        /// </summary>
        public virtual void InitializeInfsysaRixElement()
        {
            if (_imgInfsysaRix == null)
            {
                // Source is computed once, when the element is created, from GenerateContentUrl
                // with a relative path under Images; the backslash is passed as written.
                _imgInfsysaRix = new MVCViewImage(null)
                {
                    Controller = this,

                    #region Initializer section for imgInfsysaRix

                    Id = "imgInfsysaRix",
                    ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (52).png")),

                    #endregion
                };
            }
        }
        #endregion

        #region lblTheSelectedPortalsAreWhereThisGen

        public virtual void InitializeTheSelectedPortalsAreWhereThisGenElement()
        {
            if (_lblTheSelectedPortalsAreWhereThisGen == null)
            {
                // The text begins with two spaces and is shared by HelpText, Title and Text.
                var valueWrapper = new StringValueWrapper("  The selected Portals are where this Policy will be applied. If no Portals are selected the Policy will be applied to all Portals.");
                _lblTheSelectedPortalsAreWhereThisGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblTheSelectedPortalsAreWhereThisGen")
                {
                    Controller = this,

                    #region Initializer section for lblTheSelectedPortalsAreWhereThisGen

                    Id = "lblTheSelectedPortalsAreWhereThisGen",
                    ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,

                    #endregion
                };

                #region Initializer section for sentence values

                // Same export of sentence values as for lblSetAsPlatformDefaultGen: each value
                // becomes an empty-keyed pair in data-sentencevalues, and the block runs only for
                // a StringFormatValueWrapper.
                if (_lblTheSelectedPortalsAreWhereThisGen.Text is StringFormatValueWrapper)
                {
                    var nestedValues = new List<object>();
                    var sentenceValue = _lblTheSelectedPortalsAreWhereThisGen.Text as StringFormatValueWrapper;
                    foreach (var itemValue in sentenceValue.Values)
                    {
                        nestedValues.Add(new KeyValuePair<string, string>(string.Empty, itemValue.HasValue ? itemValue.Value : String.Empty));
                    }

                    _lblTheSelectedPortalsAreWhereThisGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nestedValues);
                }

                #endregion
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.fdsPAPFSP2GenTblPAPT
        /// <summary>
        /// Row 2 of the portals table holds one cell that contains the ArlPortals element.
        /// </summary>
        public virtual void InitializePAPFSP2GenPAPTPAPR2Element()
        {
            if (_fdsPAPFSP2GenTblPAPTTrPAPR2 == null)
            {
                _fdsPAPFSP2GenTblPAPTTrPAPR2 = new MVCViewTableRow(null)
                {
                    Controller = this,

                    #region Initializer section for fdsPAPFSP2Gen_tblPAPT_trPAPR2

                    Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR2",
                    ParentElement = _fdsPAPFSP2GenTblPAPT,
                    Cells = new MVCViewTableCellCollection(),

                    #endregion
                };

                #region Child Elements

                InitializePAPFSP2GenPAPTPAPR2PAPC2Element();
                _fdsPAPFSP2GenTblPAPTTrPAPR2.Cells.Add(_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2);

                #endregion
            }
        }
        #endregion

        #region Children elements for AlneDex.Mvc.Community.Users.PasswordPolicyDisplay.fdsPAPFSP2GenTblPAPTTrPAPR2
        /// <summary>
        /// This cell has no CssClass, unlike the other cells in this method group.
        /// </summary>
        public virtual void InitializePAPFSP2GenPAPTPAPR2PAPC2Element()
        {
            if (_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2 == null)
            {
                _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    #region Initializer section for fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2

                    Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2",
                    ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),

                    #endregion
                };

                #region Child Elements

                // The ArlPortals element is initialized before Add, so the field holds the element
                // when it is placed in this cell. This is the last child in this part of the tree.
                InitializePAPFSP2GenPAPTPAPR2PAPC2PortalsElement();
                _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2.ChildElements.Add(_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals);

                #endregion
            }
        }
        #endregion

    }
}
