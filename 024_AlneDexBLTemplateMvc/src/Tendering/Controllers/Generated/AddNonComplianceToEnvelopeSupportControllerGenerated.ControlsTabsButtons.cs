/*
 * Builds the view elements for the notes, user and remove cells of one non-compliance row, each
 * from the row's value node and its zero-based row index. The cell builders create a table cell,
 * give it this controller and its parent, then call the inner builders with the cell as parent and
 * add what they return as children. The row index goes into every element Id so that each row's
 * elements stay distinct. The remove link also sends it, shifted by one, as an argument of the
 * removal call.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using System.Web.Compilation;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase;
    using System;
    using System.Data.OleDb;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Formatting;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.Properties;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Extensions;
    using Fenlalio.CommonLibrary.MetaModels.Storage;
    using MVCGlobal = Fenlalio.CommonLibrary.MvcLib.Global;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Optimization;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Validator;

    public abstract partial class AddNonComplianceToEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        #region CONTROLS, TABS, BUTTONS.

        /// <summary>
        /// Creates the notes cell for one row: with row index 2 the Id becomes
        /// "trNonComplianceRow_2_tdNotesCol". Its only child is the notes span.
        /// </summary>
        public virtual MVCViewTableCell InitializeNonComplianceRowNotesColElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            MVCViewTableCell element = new MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("trNonComplianceRow_{0}_tdNotesCol", rowIdxNonCompliance);
            
            element.ParentElement = parent;
            // The child collection must exist before the span is added; the span receives this
            // cell as its parent.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var notesElement = InitializeNonComplianceRowNotesColNotesElement(element, item, rowIdxNonCompliance);
            element.ChildElements.Add(notesElement);
            return element;
        }
        
        public virtual MVCViewSpan InitializeNonComplianceRowNotesColNotesElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            MVCViewSpan element = new MVCViewSpan();
            element.Controller = this;
            // The span Id extends the cell Id with "_spnNotes", so row 2 gives
            // "trNonComplianceRow_2_tdNotesCol_spnNotes".
            element.Id = string.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance);
            
            // The delegate reads the item's Notes each time it is invoked rather than once at
            // build time, so it reflects the model as it is when called.
            element.ValueNode = delegate()
            { 
                return ((InboxEnvelopeNonComplianceModelGenerated)item.Value).Notes;
            };
            element.ParentElement = parent;

            // The text is the Notes wrapper only when the item has a value and Notes has a value;
            // in every other case the span text is null.
            element.Text = item.HasValue && ((InboxEnvelopeNonComplianceModelGenerated)item.Value).Notes.HasValue
                    ? ((InboxEnvelopeNonComplianceModelGenerated)item.Value).Notes
                    : null;
            // When the text is a format wrapper, each of its values is stored as an object with an
            // empty type and its value, and a value that is not set becomes an empty string. For
            // example, values "A" and unset give [{type:"",value:"A"},{type:"",value:""}],
            // serialized into the data-sentencevalues attribute.
            if(element.Text is StringFormatValueWrapper)
            {
                List<Object> argList = new List<Object>();
                StringFormatValueWrapper swe = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sv in swe.Values)
                    argList.Add(new { @type = string.Empty, @value = sv.HasValue ? sv.Value : string.Empty });
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argList);
            }
            // A node identifier is attached to Notes only when the item has a value, Notes is not
            // null and Notes is enabled. Its Name equals the span Id, which ties the model node to
            // this span.
            if (item.HasValue)
                if (((InboxEnvelopeNonComplianceModelGenerated)item.Value).Notes != null)
                    if (((InboxEnvelopeNonComplianceModelGenerated)item.Value).Notes.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(((InboxEnvelopeNonComplianceModelGenerated)item.Value).Notes);
                        identifier.Name = string.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance);
                        ((InboxEnvelopeNonComplianceModelGenerated)item.Value).Notes.NodeId = identifier;
                    }
            return element;
        }
        
        /// <summary>
        /// Creates the user cell with two children in a fixed order: the business card zone, then
        /// the system user span. Their visibility delegates test UserCode.HasValue in opposite
        /// ways.
        /// </summary>
        public virtual MVCViewTableCell InitializeNonComplianceRowUserColElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            MVCViewTableCell element = new MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("trNonComplianceRow_{0}_tdUserCol", rowIdxNonCompliance);
            
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var userImageElement = InitializeNonComplianceRowUserColUserImageElement(element, item, rowIdxNonCompliance);
            element.ChildElements.Add(userImageElement);
            var sysUserElement = InitializeSystemUserGenElement(element, item, rowIdxNonCompliance);
            element.ChildElements.Add(sysUserElement);
            return element;
        }
        
        public virtual MVCViewContentZone InitializeNonComplianceRowUserColUserImageElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            MVCViewContentZone element = new MVCViewContentZone();
            element.Controller = this;
            element.Id = string.Format("trNonComplianceRow_{0}_tdUserCol_ctzUserImage", rowIdxNonCompliance);
            
            // The zone receives three arguments: the item's UserCode wrapper, plus the current
            // user's language and culture, which are wrapped when the element is built.
            element.Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument(){Name="code", Value=((InboxEnvelopeNonComplianceModelGenerated)item.Value).UserCode },
                    new MVCViewArgument(){Name="currentLanguage", Value=new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
                    new MVCViewArgument(){Name="currentCulture", Value=new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}});
            // Visible only while the item's UserCode has a value; the test runs when the delegate
            // is invoked.
            element.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return ((InboxEnvelopeNonComplianceModelGenerated)item.Value).UserCode.HasValue; });
            element.ParentElement = parent;
            // Action mode, together with the instance and action names, selects the user business
            // card's UserFullName action as the zone content.
            element.Mode = ContentZoneModeEnum.Action;
            element.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
            element.ActionName = "UserFullName";
            // The single configuration key joins the last part of the instance name with the
            // action name.
            GetServiceActionConfiguration(new string[1]{"UserBusinessCard.UserFullName"}, element);
            return element;
        }
        
        /// <summary>
        /// Creates the span that stands in for a user when the row has no UserCode.
        /// </summary>
        public virtual MVCViewSpan InitializeSystemUserGenElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            // One wrapper holding "System User" is used for help text, title and text, so all
            // three show the same literal.
            StringValueWrapper tooltipValueWrapper = new StringValueWrapper("System User");
            MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.AddNonComplianceToEnvelope.spnSystemUserGen@");
            element.Controller = this;
            // The Id does not follow the row and cell path used by the other elements; it is
            // "spnSystemUserGen_" followed by the row index, for example "spnSystemUserGen_0".
            element.Id = string.Format("spnSystemUserGen_{0}", rowIdxNonCompliance);
            
            element.ParentElement = parent;
            element.HelpText = tooltipValueWrapper;
            element.Title = tooltipValueWrapper;
            element.Text = tooltipValueWrapper;
            element.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return ! ((InboxEnvelopeNonComplianceModelGenerated)item.Value).UserCode.HasValue; });
            
            // Serializes the format values in the same way as the notes span; it runs only if the
            // assigned text is a StringFormatValueWrapper.
            if(element.Text is StringFormatValueWrapper)
            {
                List<Object> argList = new List<Object>();
                StringFormatValueWrapper swe = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sv in swe.Values)
                    argList.Add(new { @type = string.Empty, @value = sv.HasValue ? sv.Value : string.Empty });
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argList);
            }
            return element;
        }
        
        /// <summary>
        /// Creates the remove cell, whose only child is the remove link.
        /// </summary>
        public virtual MVCViewTableCell InitializeNonComplianceRowRemoveColElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            MVCViewTableCell element = new MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("trNonComplianceRow_{0}_tdRemoveCol", rowIdxNonCompliance);
            
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var removeElement = InitializeRemove1P3GenElement(element, item, rowIdxNonCompliance);
            element.ChildElements.Add(removeElement);
            return element;
        }
        
        /// <summary>
        /// Builds the link that removes this row's non-compliance through an Ajax call to the
        /// RemoveNonCompliance action, after a confirmation prompt.
        /// </summary>
        public virtual MVCViewLink InitializeRemove1P3GenElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            // "Remove" serves as help text, title and text.
            StringValueWrapper tooltipValueWrapper = new StringValueWrapper("Remove");
            MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.AddNonComplianceToEnvelope.lnkRemove1P3Gen@");
            element.Controller = this;
            // The Id is "lnkRemove1P3Gen_" followed by the row index, and the link is styled with
            // the FenlalioBlueButton class.
            element.Id = string.Format("lnkRemove1P3Gen_{0}", rowIdxNonCompliance);
            element.CssClass = "FenlalioBlueButton";
            element.ParentElement = parent;
            element.HelpText = tooltipValueWrapper;
            element.Title = tooltipValueWrapper;
            element.Text = tooltipValueWrapper;
            
            if(element.Text is StringFormatValueWrapper)
            {
                List<Object> argList = new List<Object>();
                StringFormatValueWrapper swe = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sv in swe.Values)
                    argList.Add(new { @type = string.Empty, @value = sv.HasValue ? sv.Value : string.Empty });
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argList);
            }
            // The delegate always returns false, so the link never opens a new window.
            element.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; });
            // The click trigger targets this controller's own area and action. It is sent as an
            // Ajax GET, and BlockForm is set while the call is made.
            MVCViewElementCallActionTrigger callActionTriggerOnClick = new MVCViewElementCallActionTrigger();
            callActionTriggerOnClick.AreaName = AREA_NAME;
            callActionTriggerOnClick.ControllerName = CONTROLLER_NAME;
            callActionTriggerOnClick.ActionName = "RemoveNonCompliance";
            callActionTriggerOnClick.UseAjax = true;
            callActionTriggerOnClick.BlockForm = true;
            callActionTriggerOnClick.Method = System.Web.Mvc.HttpVerbs.Get;
            // nonComplianceIndex is the row index plus one, so the first row (index 0) sends 1.
            // The id and envelopeId come from the item's Id and InboxEnvelopeNonCompliancesId, and
            // the envelope and phase indexes come from the model's current selections.
            callActionTriggerOnClick.Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument(){Name="id", Value=((InboxEnvelopeNonComplianceModelGenerated)item.Value).Id },
                    new MVCViewArgument(){Name="nonComplianceIndex", Value=new IntValueWrapper(rowIdxNonCompliance+1)},
                    new MVCViewArgument(){Name="envelopeId", Value=((InboxEnvelopeNonComplianceModelGenerated)item.Value).InboxEnvelopeNonCompliancesId },
                    new MVCViewArgument(){Name="envelopeIndex", Value=Model.SelectedEnvelopeIndex },
                    new MVCViewArgument(){Name="phaseIndex", Value=Model.SelectedPhaseIndex }});
            // The confirmation text is looked up by screen code in the user-interface scope; if no
            // translation is found, the English default is the fallback.
            callActionTriggerOnClick.ConfirmationMessage = new TranslatorValueWrapper() {ScreenCode = "BusinessLine.Tendering.ProcedureInboxEdit.confMsg_Remove1P3Gen", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UserInterface, DefaultValue = new StringValueWrapper("Do you really want to remove this?")};
            // Adding the trigger to OnClick makes it run each time the link is clicked.
            element.OnClick.Add(callActionTriggerOnClick);
            // Applies the service action configuration for the RemoveNonCompliance action to this
            // link.
            GetServiceActionConfiguration(new string[1]{"AddNonComplianceToEnvelopeSupport.RemoveNonCompliance"}, element);
            return element;
        }
        #endregion
    }
}
