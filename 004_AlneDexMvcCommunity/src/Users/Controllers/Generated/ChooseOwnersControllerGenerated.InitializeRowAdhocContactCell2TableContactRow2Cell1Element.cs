/*
 * Builds, on first use, part of the ChooseOwners view element tree: the second and third rows of
 * the contact table inside the ad hoc contact row, the third cell of that row, and the user
 * buttons row with its cells. Each method creates its element only while its backing field is
 * null, then links it to this controller and to its parent's field. Container methods create a
 * child collection, call the child's initializer, and then add the child field. A child reads its
 * parent's field when it is built, so the parent must be assigned before its children's
 * initializers run, and the methods here keep that order. Text boxes bind to Model.AdhocMail and
 * Model.AdhocPhone, and row visibility is computed later from model state through delegates.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.Notifications;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// The generated code for the controller ChooseOwnersController which is handling the view 'ChooseOwners'
    ///              of the controller ChooseOwners
    ///              of the model ChooseOwners.
    /// </summary>
    public abstract partial class ChooseOwnersControllerGenerated 
                                  : CommunityControllerBase<ChooseOwnersModel>
    {
        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow2

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow2.tdCell1

        /// <summary>
        /// Initialize the MVCViewTableCell 'tdCell1', MVCViewTableRow 'trRow2'.
        /// </summary>
        public virtual void InitializeRowAdhocContactCell2TableContactRow2Cell1Element()
        {
            // The null check makes the method idempotent: a second call leaves the existing cell
            // and its single label child as they are, so the label is never added twice.
            if (_trRowAdhocContactTdCell2TblTableContactTrRow2TdCell1 == null)
            {
                // ParentElement reads the trRow2 field at this moment, so that row should already
                // be assigned. If it is not, the cell keeps a null parent, and a later row
                // initialization does not correct it.
                _trRowAdhocContactTdCell2TblTableContactTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAdhocContact_tdCell2_tblTableContact_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow2
                };
                // The collection must exist before the Add below. It is created after the cell
                // field is assigned because the label initializer reads that field as its own
                // parent.
                _trRowAdhocContactTdCell2TblTableContactTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Generate row lblEmailAddressGen
                InitializeEmailAddressGenElement();
                // The Add comes after the initializer because _lblEmailAddressGen is only non-null
                // once InitializeEmailAddressGenElement has run. If the label was built earlier,
                // this adds that existing instance.
                _trRowAdhocContactTdCell2TblTableContactTrRow2TdCell1.ChildElements.Add(_lblEmailAddressGen);
            }
        }

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow2.tdCell1.lblEmailAddressGen

        /// <summary>
        /// Initialize the MVCViewLabel 'lblEmailAddressGen', MVCViewCell 'tdCell1'.
        /// </summary>
        public virtual void InitializeEmailAddressGenElement()
        {
            // The label is built only once. Because its parent is read from the tdCell1 field, a
            // direct call before the cell method runs would leave ParentElement null.
            if (_lblEmailAddressGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // help and visible text all show the same fixed caption.
                var mvcViewElementTemplate = new StringValueWrapper("E-mail address");
                // The string passed to the constructor is a dotted key built from the module, view
                // and element name. It is separate from the Id, which is the short element name.
                _lblEmailAddressGen = new MVCViewLabel("Community.Users.ChooseOwners.lblEmailAddressGen")
                {
                    Controller = this,
                    // Generate an unique id
                    Id = "lblEmailAddressGen",
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow2TdCell1,
                    HelpText = mvcViewElementTemplate,
                    Title = mvcViewElementTemplate,
                    Text = mvcViewElementTemplate,
                };
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. In every other case the cast yields null and no
                // attribute is set.
                var mvcViewSpanT = _lblEmailAddressGen.Text as StringFormatValueWrapper;
                if (mvcViewSpanT != null)
                {
                    var attributeList = new List<object>();
                    // Each entry in Values becomes one pair, in order. A wrapper without a value
                    // still produces an entry, so positions stay aligned with the format's
                    // placeholders.
                    foreach (IValueWrapper<string> itemMvcViewSpanT in mvcViewSpanT.Values)
                    {
                        // Each pair holds an empty first string and the value, or an empty string
                        // when HasValue is false. For example, Values holding "Smith" and an empty
                        // wrapper give the list [("", "Smith"), ("", "")].
                        attributeList.Add(
                             new Tuple<string, string>(
                                string.Empty, itemMvcViewSpanT.HasValue ? itemMvcViewSpanT.Value : string.Empty
                                                                    ));
                    }
                    // The list is serialized by JsonHelper in a form meant for an HTML attribute
                    // value. It replaces any earlier data-sentencevalues entry on this label.
                    _lblEmailAddressGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
            }
        }
        #endregion
        #endregion

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow2.tdCell2

        /// <summary>
        /// Initialize the MVCViewTableCell 'tdCell2', MVCViewTableRow 'trRow2'.
        /// </summary>
        public virtual void InitializeRowAdhocContactCell2TableContactRow2Cell2Element()
        {
            // This cell uses the "Field" class and holds the e-mail input. Like the label cell, it
            // is built once and takes trRow2 as its parent.
            if (_trRowAdhocContactTdCell2TblTableContactTrRow2TdCell2 == null)
            {
                _trRowAdhocContactTdCell2TblTableContactTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAdhocContact_tdCell2_tblTableContact_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow2
                };
                // The cell field is set before InitializeMailGenElement runs, because the text box
                // takes this field as its ParentElement.
                _trRowAdhocContactTdCell2TblTableContactTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Generate row txtMailGen
                InitializeMailGenElement();
                _trRowAdhocContactTdCell2TblTableContactTrRow2TdCell2.ChildElements.Add(_txtMailGen);
            }
        }

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow2.tdCell2.txtMailGen

        /// <summary>
        /// Initialize the MVCViewTextBox 'txtMailGen', MVCViewCell 'tdCell2'.
        /// </summary>
        public virtual void InitializeMailGenElement()
        {
            // Once created, the text box is kept. Its Value is not refreshed from the model on
            // later calls to this method.
            if (_txtMailGen == null)
            {
                // An empty string is used here, so the help text and title of the input are blank.
                var mvcViewElementTemplate = new StringValueWrapper("");
                // ValueNode is a lambda and reads Model.AdhocMail each time it is invoked. Value
                // instead stores whatever Model.AdhocMail holds at this moment, so the two can
                // differ if the model property is later replaced. Input is capped at 200
                // characters.
                _txtMailGen = new MVCViewTextBox("Community.Users.ChooseOwners.txtMailGen")
                {
                    Controller = this,
                    // Generate an unique id
                    Id = "txtMailGen",
                    Name = "txtMailGen",
                    ValueNode = () => Model.AdhocMail,
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow2TdCell2,
                    HelpText = mvcViewElementTemplate,
                    Title = mvcViewElementTemplate,
                    Value = Model.AdhocMail,
                    MaxLength = 200,
                };
                // A node identifier is attached only when the mail node exists and is enabled. A
                // null or disabled node keeps whatever NodeId it already had.
                if (Model.AdhocMail != null && Model.AdhocMail.IsEnabled)
                {
                    // The identifier wraps the model node and takes the text box's Name. This ties
                    // the model value to the posted form field named txtMailGen.
                    var nodeId_txtMailGen = new MVCViewElementNodeIdentifier(Model.AdhocMail);
                    nodeId_txtMailGen.Name = _txtMailGen.Name;
                    Model.AdhocMail.NodeId = nodeId_txtMailGen;
                }
            }
        }
        #endregion
        #endregion

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow2.tdCell3

        /// <summary>
        /// Initialize the MVCViewTableCell 'tdCell3', MVCViewTableRow 'trRow2'.
        /// </summary>
        public virtual void InitializeRowAdhocContactCell2TableContactRow2Cell3Element()
        {
            // The validation cell is built without a child collection. Only its id, the
            // "Validation" class and its parent row are set.
            if (_trRowAdhocContactTdCell2TblTableContactTrRow2TdCell3 == null)
            {
                _trRowAdhocContactTdCell2TblTableContactTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAdhocContact_tdCell2_tblTableContact_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow2
                };
            }
        }
        #endregion
        #endregion

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow3

        /// <summary>
        /// Initialize the MVCViewTableRow 'trRow3', MVCViewTable 'tblTableContact'.
        /// </summary>
        public virtual void InitializeRowAdhocContactCell2TableContactRow3Element()
        {
            // The row and its three cells are built once. Later calls return without rebuilding or
            // re-adding cells.
            if (_trRowAdhocContactTdCell2TblTableContactTrRow3 == null)
            {
                // IsVisible is a delegate, so it is evaluated against the current model each time
                // it is read, not fixed at build time. object.Equals returns false when
                // CurrentPerspective is null, which hides the phone row in that case.
                _trRowAdhocContactTdCell2TblTableContactTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowAdhocContact_tdCell2_tblTableContact_trRow3",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ChooseOwnersPerspectiveEnum.Sms)),
                    ParentElement = _trRowAdhocContactTdCell2TblTableContact
                };
                // The cell collection is created before any cell initializer runs, and the row
                // field is already assigned, so each cell picks up this row as its ParentElement.
                _trRowAdhocContactTdCell2TblTableContactTrRow3.Cells = new MVCViewTableCellCollection();
                // Generate column tdCell1
                InitializeRowAdhocContactCell2TableContactRow3Cell1Element();
                // Cells are added in the order label, field, validation. The collection therefore
                // lists them as columns one to three.
                _trRowAdhocContactTdCell2TblTableContactTrRow3.Cells.Add(_trRowAdhocContactTdCell2TblTableContactTrRow3TdCell1);

                // Generate column tdCell2
                InitializeRowAdhocContactCell2TableContactRow3Cell2Element();
                _trRowAdhocContactTdCell2TblTableContactTrRow3.Cells.Add(_trRowAdhocContactTdCell2TblTableContactTrRow3TdCell2);

                // Generate column tdCell3
                InitializeRowAdhocContactCell2TableContactRow3Cell3Element();
                _trRowAdhocContactTdCell2TblTableContactTrRow3.Cells.Add(_trRowAdhocContactTdCell2TblTableContactTrRow3TdCell3);
            }
        }

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow3.tdCell1

        /// <summary>
        /// Initialize the MVCViewTableCell 'tdCell1', MVCViewTableRow 'trRow3'.
        /// </summary>
        public virtual void InitializeRowAdhocContactCell2TableContactRow3Cell1Element()
        {
            // This mirrors the e-mail label cell in trRow2 but belongs to trRow3. Its parent is
            // read from the trRow3 field.
            if (_trRowAdhocContactTdCell2TblTableContactTrRow3TdCell1 == null)
            {
                _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAdhocContact_tdCell2_tblTableContact_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow3
                };
                // The collection is created after the cell field is assigned, so
                // InitializePhoneGenElement finds this cell as its parent.
                _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Generate row lblPhoneGen
                InitializePhoneGenElement();
                _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell1.ChildElements.Add(_lblPhoneGen);
            }
        }

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow3.tdCell1.Cell0.lblPhoneGen

        /// <summary>
        /// Initialize the MVCViewLabel 'lblPhoneGen', MVCViewCell 'tdCell1'.
        /// </summary>
        public virtual void InitializePhoneGenElement()
        {
            // The phone label is built only once and shares one caption wrapper for its help text,
            // title and visible text.
            if (_lblPhoneGen == null)
            {
                var mvcViewElementTemplate = new StringValueWrapper("Phone");
                _lblPhoneGen = new MVCViewLabel("Community.Users.ChooseOwners.lblPhoneGen")
                {
                    Controller = this,
                    // Generate an unique id
                    Id = "lblPhoneGen",
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell1,
                    HelpText = mvcViewElementTemplate,
                    Title = mvcViewElementTemplate,
                    Text = mvcViewElementTemplate,
                };
                // As with the e-mail label, the sentence-values attribute is produced only when
                // the label's Text is a StringFormatValueWrapper.
                var mvcViewSpanT = _lblPhoneGen.Text as StringFormatValueWrapper;
                if (mvcViewSpanT != null)
                {
                    var attributeList = new List<object>();
                    // One pair is added per wrapped value, and missing values become empty
                    // strings. Three values therefore always give a three-element list.
                    foreach (IValueWrapper<string> itemMvcViewSpanT in mvcViewSpanT.Values)
                    {
                        attributeList.Add(
                             new Tuple<string, string>(
                                string.Empty, itemMvcViewSpanT.HasValue ? itemMvcViewSpanT.Value : string.Empty
                                                                    ));
                    }
                    // The serialized list is stored under data-sentencevalues on the phone label.
                    _lblPhoneGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
            }
        }
        #endregion
        #endregion

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow3.tdCell2

        /// <summary>
        /// Initialize the MVCViewTableCell 'tdCell2', MVCViewTableRow 'trRow3'.
        /// </summary>
        public virtual void InitializeRowAdhocContactCell2TableContactRow3Cell2Element()
        {
            // This "Field" cell holds the phone text box and is parented to trRow3.
            if (_trRowAdhocContactTdCell2TblTableContactTrRow3TdCell2 == null)
            {
                _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAdhocContact_tdCell2_tblTableContact_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow3
                };
                // The collection must be in place before the Add, and the cell field must be
                // assigned before InitializePhone1GenElement reads it.
                _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Generate row txtPhone1Gen
                InitializePhone1GenElement();
                _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell2.ChildElements.Add(_txtPhone1Gen);
            }
        }

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow3.tdCell2.Cell1.txtPhone1Gen

        /// <summary>
        /// Initialize the MVCViewTextBox 'txtPhone1Gen', MVCViewCell 'tdCell2'.
        /// </summary>
        public virtual void InitializePhone1GenElement()
        {
            // The phone text box is built once. Its Value reflects Model.AdhocPhone only as it was
            // on that first call.
            if (_txtPhone1Gen == null)
            {
                var mvcViewElementTemplate = new StringValueWrapper("");
                // ValueNode re-reads Model.AdhocPhone when invoked, while Value is captured now.
                // The limit of 200 characters matches the e-mail input.
                _txtPhone1Gen = new MVCViewTextBox("Community.Users.ChooseOwners.txtPhone1Gen")
                {
                    Controller = this,
                    // Generate an unique id
                    Id = "txtPhone1Gen",
                    Name = "txtPhone1Gen",
                    ValueNode = () => Model.AdhocPhone,
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell2,
                    HelpText = mvcViewElementTemplate,
                    Title = mvcViewElementTemplate,
                    Value = Model.AdhocPhone,
                    MaxLength = 200,
                };
                // The node identifier is set only for a non-null, enabled phone node. A disabled
                // node is left unlinked to the txtPhone1Gen form name.
                if (Model.AdhocPhone != null && Model.AdhocPhone.IsEnabled)
                {
                    var nodeId_txtPhone1Gen = new MVCViewElementNodeIdentifier(Model.AdhocPhone);
                    nodeId_txtPhone1Gen.Name = _txtPhone1Gen.Name;
                    // Assigning NodeId on the model node links it back to this input's Name,
                    // "txtPhone1Gen".
                    Model.AdhocPhone.NodeId = nodeId_txtPhone1Gen;
                }
            }
        }
        #endregion
        #endregion

        #region tblMain.trRowAdhocContact.tdCell2.tblTableContact.trRow3.tdCell3

        /// <summary>
        /// Initialize the MVCViewTableCell 'tdCell3', MVCViewTableRow 'trRow3'.
        /// </summary>
        public virtual void InitializeRowAdhocContactCell2TableContactRow3Cell3Element()
        {
            // The validation cell of trRow3 has no children, matching the one in trRow2.
            if (_trRowAdhocContactTdCell2TblTableContactTrRow3TdCell3 == null)
            {
                _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAdhocContact_tdCell2_tblTableContact_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowAdhocContactTdCell2TblTableContactTrRow3
                };
            }
        }
        #endregion
        #endregion

        #region tblMain.trRowAdhocContact.tdCell3

        /// <summary>
        /// Initialize the MVCViewTableCell 'tdCell3', MVCViewTableRow 'trRowAdhocContact'.
        /// </summary>
        public virtual void InitializeRowAdhocContactCell3Element()
        {
            // This third cell of the ad hoc contact row has no CSS class and no child collection.
            // Only its id and parent are set.
            if (_trRowAdhocContactTdCell3 == null)
            {
                _trRowAdhocContactTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAdhocContact_tdCell3",
                    ParentElement = _trRowAdhocContact
                };
            }
        }
        #endregion

        #region frmMainForm.tblMainContent.trRow1.tdCell1.tblMain.trRowButtonsUser

        /// <summary>
        /// Initialize the MVCViewTableRow 'trRowButtonsUser', MVCViewTable 'tblMain'.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowButtonsUserElement()
        {
            // The buttons row is built once, with three cells added in column order.
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser == null)
            {
                // Visibility is computed lazily. The row shows only while
                // Model.SelectedRecipientType has a value, and it hides again if that property
                // becomes null.
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowButtonsUser",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedRecipientType.HasValue),
                    ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMain
                };
                // The row field is assigned before the cell initializers run, so each cell takes
                // this row as its parent.
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser.Cells = new MVCViewTableCellCollection();
                // Generate column tdCell1
                InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell1Element();
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell1);

                // Generate column tdCell2
                InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell2Element();
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2);

                // Generate column tdCell3
                InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell3Element();
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell3);
            }
        }

        #region frmMainForm.tblMainContent.trRow1.tdCell1.tblMain.trRowButtonsUser.tdCell1

        /// <summary>
        /// Initialize the MVCViewTableCell 'tdCell1', MVCViewTableRow 'trRowButtonsUser'.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell1Element()
        {
            // The first buttons cell is a bare placeholder with no class and no children.
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell1 == null)
            {
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowButtonsUser_tdCell1",
                    ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser
                };
            }
        }
        #endregion

        #region frmMainForm.tblMainContent.trRow1.tdCell1.tblMain.trRowButtonsUser.tdCell2

        /// <summary>
        /// Initialize the MVCViewTableCell 'tdCell2', MVCViewTableRow 'trRowButtonsUser'.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell2Element()
        {
            // The second cell is the only one of the three here that gets a child collection.
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2 == null)
            {
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowButtonsUser_tdCell2",
                    ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser
                };
                // The collection is created before the child initializer runs. The cell field is
                // already set, so that initializer can read this cell as its parent.
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Generate row divButtons
                InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell2ButtonsElement();
                // The divButtons field is added only after its initializer has run. If it were
                // still null at this point, a null entry would be added to the collection.
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2DivButtons);
            }
        }
        #endregion
        #endregion
    }
}
