/*
 * Builds, on demand, part of the view element tree for a user display screen: the table rows for
 * the ID card's issue place and expiration date. Each row holds a label cell, a field cell and a
 * validation cell. Every method creates its element only while its backing field is still null, so
 * a repeated call leaves the existing element as it is. A row method creates the row, then calls
 * each cell method and adds the result; a cell method creates the cell, then calls its child's
 * method and adds that child. Children read their parent from the parent's field, so that field
 * must be set before the child's method runs.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.EntityFramework.Services;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Security.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntityFramework.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Filters;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Class for base generated Controller UserDisplayControllerGenerated
    /// </summary>
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
    {
        #region Private elements references fields


        #endregion

        #region Initialize element methods

        /// <summary>
        /// Label cell of row 17, with the "Label" CSS class. ParentElement is read from the row 17
        /// field at call time, so if the row has not been created yet the cell gets a null parent.
        /// The field is assigned in the object initializer before the label is created, so
        /// InitializeIssuedInLabelElement finds this cell as its ParentElement rather than null.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow17Cell1Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell1 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell1 = new MVCViewTableCell(null){Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow17_tdCell1", CssClass = "Label", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17};
                
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                InitializeIssuedInLabelElement();
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell1.ChildElements.Add(_lblIssuedInLabel);
            }
        }

        /// <summary>
        /// Creates the issue place label and ties it by AssociatedElementId to "txtIssuedIn". It
        /// registers "Community.Users.UserDisplay" in IncludedScreenCodes, the prefix of the
        /// label's own sentence code.
        /// </summary>
        public virtual void InitializeIssuedInLabelElement()
        {
            if (_lblIssuedInLabel == null)
            {
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                _lblIssuedInLabel = new MVCViewLabel("Community.Users.UserDisplay.txtIssuedIn"){Controller = this, Id = "lblIssuedInLabel", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell1, AssociatedElementId = "txtIssuedIn"};
                // The same fixed text "Issued at" is reused as the node identifier label in
                // InitializeIssuedInElement, so the two must be changed together to stay in step.
                _lblIssuedInLabel.Text = new StringValueWrapper("Issued at");
                
                // The block runs only when Text is a format wrapper carrying values. Each value
                // becomes an entry with an empty ParameterCode and either its value or an empty
                // string, and the list is serialized into data-sentencevalues. For example, values
                // "X" and one without a value give two entries, with ParameterValue "X" and "" in
                // that order.
                if (_lblIssuedInLabel.Text is StringFormatValueWrapper)
                {
                    List<object> parameterCodes = new List<object>();
                    StringFormatValueWrapper tempText = _lblIssuedInLabel.Text as StringFormatValueWrapper;
                    foreach (var value in tempText.Values)
                        parameterCodes.Add(new { ParameterCode = string.Empty, ParameterValue = value.HasValue ? value.Value : string.Empty });
                    _lblIssuedInLabel .Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterCodes);
                }
            }
        }

        /// <summary>
        /// Field cell of row 17, with the "Field" CSS class. If this runs before the label cell
        /// method, the text box is built while _lblIssuedInLabel is still null and keeps no
        /// AssociatedLabel.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow17Cell2Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell2 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell2 = new MVCViewTableCell(null){Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow17_tdCell2", CssClass = "Field", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17};
                
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                InitializeIssuedInElement();
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell2.ChildElements.Add(_txtIssuedIn);
            }
        }

        public virtual void InitializeIssuedInElement()
        {
            if (_txtIssuedIn == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper textBoxHelpText = new StringValueWrapper("");
                // Value is read through UserToDisplay.Value and IDCard.Value only when both have a
                // value, and is null otherwise. The checks that come next guard the NodeId step
                // below. ValueNode
                // is a delegate, so it reads the model each time it is called, while Value is
                // captured once, here.
                _txtIssuedIn = new MVCViewTextBox("Community.Users.UserDisplay.txtIssuedIn"){Controller = this, Id = "txtIssuedIn", Name = "txtIssuedIn", ValueNode = () => Model.UserToDisplay.Value.IDCard.Value.IssueLocation, ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell2, HelpText = textBoxHelpText, Title = textBoxHelpText, Value = (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.IDCard.HasValue) ? Model.UserToDisplay.Value.IDCard.Value.IssueLocation : null, MaxLength = 100};

                // This link is made only once, when the text box is first built. It stays null if
                // the label has not been created by then.
                _txtIssuedIn.AssociatedLabel = _lblIssuedInLabel;
                // Each step of the chain is checked before IssueLocation is dereferenced. A
                // missing user, a missing ID card or a missing issue place skips node
                // identification and leaves the model unchanged.
                if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.IDCard.HasValue && Model.UserToDisplay.Value.IDCard.Value.IssueLocation != null)
                {
                    // Disabled nodes get no identifier. The identifier carries the element name,
                    // the display label and the sentence code, the same three values the text box
                    // and its label were built with.
                    if (Model.UserToDisplay.Value.IDCard.Value.IssueLocation.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier tempIdentifier = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.IDCard.Value.IssueLocation);
                        tempIdentifier.Name = "txtIssuedIn";
                        tempIdentifier.Label = new StringValueWrapper("Issued at");
                        tempIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtIssuedIn");
                        // This writes into the model node itself, not into the view element.
                        Model.UserToDisplay.Value.IDCard.Value.IssueLocation.NodeId = tempIdentifier; 
                    }
                }
            }
        }

        /// <summary>
        /// Validation cell of row 17, with the "Validation" class. Unlike the other cells, no child
        /// collection is assigned to it here.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow17Cell3Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell3 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell3 = new MVCViewTableCell(null){Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow17_tdCell3", CssClass = "Validation", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17};
                
            }
        }

        /// <summary>
        /// Row 18 holds the expiration date. Its IsVisible delegate returns false on every
        /// evaluation, so the row and its three cells are built and attached but report themselves
        /// as not visible.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow18Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18 = new MVCViewTableRow(null){Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow18", IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        return false;
                    }), ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable};
        
                // Cells are added in the order they are created (label, field, validation), which
                // is their order in the row's Cells collection.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18.Cells = new MVCViewTableCellCollection();
        
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow18Cell1Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell1);
                
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow18Cell2Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell2);
                
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow18Cell3Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell3);
            }
        }

        /// <summary>
        /// Works like the row 17 label cell: the field is assigned before the child label is
        /// created, so the label's ParentElement points at this cell.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow18Cell1Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell1 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell1 = new MVCViewTableCell(null){Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow18_tdCell1", CssClass = "Label", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18};
                
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                InitializeExpireDateLabelElement();
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell1.ChildElements.Add(_lblExpireDateLabel);
            }
        }

        /// <summary>
        /// Creates the expiration date label and ties it to "dtmbExpireDate". It registers the same
        /// screen code as the issue place label.
        /// </summary>
        public virtual void InitializeExpireDateLabelElement()
        {
            if (_lblExpireDateLabel == null)
            {
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                _lblExpireDateLabel = new MVCViewLabel("Community.Users.UserDisplay.dtmbExpireDate"){Controller = this, Id = "lblExpireDateLabel", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell1, AssociatedElementId = "dtmbExpireDate"};
                _lblExpireDateLabel.Text = new StringValueWrapper("Expiration Date");
                
                // Uses the same parameter serialization as the issue place label: one entry per
                // value, each with an empty code and either the value or an empty string.
                if (_lblExpireDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> parameterCodes = new List<object>();
                    StringFormatValueWrapper tempText = _lblExpireDateLabel.Text as StringFormatValueWrapper;
                    foreach (var value in tempText.Values)
                        parameterCodes.Add(new { ParameterCode = string.Empty, ParameterValue = value.HasValue ? value.Value : string.Empty });
                    _lblExpireDateLabel .Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterCodes);
                }
            }
        }

        /// <summary>
        /// Field cell of row 18. Its child comes from InitializeExpireDateElement and is read from
        /// _dtmbExpireDate after that call returns.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow18Cell2Element()
        {
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell2 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell2 = new MVCViewTableCell(null){Controller = this, Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow18_tdCell2", CssClass = "Field", ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18};
                
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                InitializeExpireDateElement();
                // Whatever _dtmbExpireDate holds after the initializer is added. Once this cell
                // exists, a further call to this method adds nothing.
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell2.ChildElements.Add(_dtmbExpireDate);
            }
        }
        #endregion
    }
}
