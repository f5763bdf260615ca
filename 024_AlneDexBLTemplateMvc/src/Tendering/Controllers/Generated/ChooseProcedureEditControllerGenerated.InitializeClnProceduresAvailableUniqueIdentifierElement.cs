namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System.Linq;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controls;            
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    /// <summary>
    /// Base Controller generated from the ControllerGenerator_Base.tp4. <br />
    /// WARNING! Do not modify this file, as it will get overriden on each generation round. <br />
    /// </summary>
    public abstract partial class ChooseProcedureEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ChooseProcedureEditModel>
    {
        
		/// <summary>
        /// Initializes the 'ClnProceduresAvailableUniqueIdentifier' element, used to access a specific control in the parent page.
        /// </summary>
        /// <param name="item">The item to initialize the element with.</param>
        /// <param name="uniqueIdentifierColumn">The uniqueIdentifierColumn parent element that this element is nested inside.</param>
        /// <param name="rowIdxGrdProceduresAvailable">Additional parameter to be used when the element is nested inside a grid.</param>
        public virtual MVCViewSpan InitializeClnProceduresAvailableUniqueIdentifierElement(MVCViewElement uniqueIdentifierColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresAvailable) {
            // Builds the span for one grid row's unique identifier; the row index makes the span
            // id unique per row, e.g. row 3 gives "spnClnProceduresAvailableUniqueIdentifier_3".
            MVCViewSpan clnProceduresAvailableUniqueIdentifierLocal = new MVCViewSpan();
			clnProceduresAvailableUniqueIdentifierLocal.Controller = this;
			clnProceduresAvailableUniqueIdentifierLocal.Id = string.Format("spnClnProceduresAvailableUniqueIdentifier_{0}", rowIdxGrdProceduresAvailable);
			// The lambda runs later and reads item.Value at that time, so it sees the node as it
			// is then, not as it was when the span was built.
			clnProceduresAvailableUniqueIdentifierLocal.ValueNode = () => item.Value.UniqueIdentifier;
			clnProceduresAvailableUniqueIdentifierLocal.ParentElement = uniqueIdentifierColumn;            
			// Text stays null when the row has no value or the field has no value; the cell then
			// renders with no text instead of failing.
			clnProceduresAvailableUniqueIdentifierLocal.Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null;
			// Only a StringFormatValueWrapper carries format arguments; any other text gets no
			// data-sentencevalues attribute.
			if(clnProceduresAvailableUniqueIdentifierLocal.Text is StringFormatValueWrapper) 
			{
				List<object> clnProceduresAvailableUniqueIdentifierSettingsTemp = new List<object>();
				StringFormatValueWrapper formattedString = clnProceduresAvailableUniqueIdentifierLocal.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> itemIterator in formattedString.Values)
				{
					// Each format argument is emitted as a pair with an empty Key, in the order of
					// Values; an argument without a value becomes an empty string, so the list
					// length always matches the argument count.
					clnProceduresAvailableUniqueIdentifierSettingsTemp.Add(new { Key = string.Empty, Value = itemIterator.HasValue ? itemIterator.Value : string.Empty });
				}
				clnProceduresAvailableUniqueIdentifierLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(clnProceduresAvailableUniqueIdentifierSettingsTemp);				
            }
			// The null check is needed because the Text line above checks HasValue on the field
			// without a null guard. Only enabled fields get a node id, so disabled fields cannot
			// be reached through it.
			if(item.HasValue && item.Value.UniqueIdentifier != null && item.Value.UniqueIdentifier.IsEnabled) 
			{
				var clnProceduresAvailableUniqueIdentifierNodeId = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
				// The node id name must equal the span Id set above; this is what links the model
				// field back to this cell in the page.
				clnProceduresAvailableUniqueIdentifierNodeId.Name = string.Format("spnClnProceduresAvailableUniqueIdentifier_{0}", rowIdxGrdProceduresAvailable);
				item.Value.UniqueIdentifier.NodeId = clnProceduresAvailableUniqueIdentifierNodeId;                    
			}
			return clnProceduresAvailableUniqueIdentifierLocal;
        }
		
		/// <summary>
        /// Initializes the 'ClnProceduresAvailableDescription' element, used to access a specific control in the parent page.
        /// </summary>
        /// <param name="item">The item to initialize the element with.</param>
        /// <param name="descriptionColumn">The descriptionColumn parent element that this element is nested inside.</param>
        /// <param name="rowIdxGrdProceduresAvailable">Additional parameter to be used when the element is nested inside a grid.</param>
        public virtual MVCViewSpan InitializeClnProceduresAvailableDescriptionElement(MVCViewElement descriptionColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresAvailable) {
            // Builds the description span for one grid row; it works the same way as the unique
            // identifier cell, with its own "spnClnProceduresAvailableDescription_" id prefix.
            MVCViewSpan clnProceduresAvailableDescriptionLocal = new MVCViewSpan();
			clnProceduresAvailableDescriptionLocal.Controller = this;
			clnProceduresAvailableDescriptionLocal.Id = string.Format("spnClnProceduresAvailableDescription_{0}", rowIdxGrdProceduresAvailable);
			clnProceduresAvailableDescriptionLocal.ValueNode = () => item.Value.Description;
			clnProceduresAvailableDescriptionLocal.ParentElement = descriptionColumn;            
			// A row or field without a value leaves Text null.
			clnProceduresAvailableDescriptionLocal.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
			if(clnProceduresAvailableDescriptionLocal.Text is StringFormatValueWrapper) 
			{
				List<object> clnProceduresAvailableDescriptionSettingsTemp = new List<object>();
				StringFormatValueWrapper formattedString = clnProceduresAvailableDescriptionLocal.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> itemIterator in formattedString.Values)
				{
					// Arguments without a value are sent as empty strings, so their positions in
					// the list are kept.
					clnProceduresAvailableDescriptionSettingsTemp.Add(new { Key = string.Empty, Value = itemIterator.HasValue ? itemIterator.Value : string.Empty });
				}
				clnProceduresAvailableDescriptionLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(clnProceduresAvailableDescriptionSettingsTemp);				
            }
			if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled) 
			{
				var clnProceduresAvailableDescriptionNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
				// This name must match the span Id so the field and its cell stay linked.
				clnProceduresAvailableDescriptionNodeId.Name = string.Format("spnClnProceduresAvailableDescription_{0}", rowIdxGrdProceduresAvailable);
				item.Value.Description.NodeId = clnProceduresAvailableDescriptionNodeId;                    
			}
			return clnProceduresAvailableDescriptionLocal;
        }
		
		/// <summary>
        /// Initializes the 'ClnProceduresAvailableHelpMessage' element, used to access a specific control in the parent page.
        /// </summary>
        /// <param name="item">The item to initialize the element with.</param>
        /// <param name="helpMessageColumn">The helpMessageColumn parent element that this element is nested inside.</param>
        /// <param name="rowIdxGrdProceduresAvailable">Additional parameter to be used when the element is nested inside a grid.</param>
        public virtual MVCViewSpan InitializeClnProceduresAvailableHelpMessageElement(MVCViewElement helpMessageColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresAvailable) {
            // Builds the help message span for one grid row, using the same steps and row-indexed
            // id scheme as the other cells.
            MVCViewSpan clnProceduresAvailableHelpMessageLocal = new MVCViewSpan();
			clnProceduresAvailableHelpMessageLocal.Controller = this;
			clnProceduresAvailableHelpMessageLocal.Id = string.Format("spnClnProceduresAvailableHelpMessage_{0}", rowIdxGrdProceduresAvailable);
			clnProceduresAvailableHelpMessageLocal.ValueNode = () => item.Value.HelpMessage;
			clnProceduresAvailableHelpMessageLocal.ParentElement = helpMessageColumn;            
			// A row or field without a value leaves Text null.
			clnProceduresAvailableHelpMessageLocal.Text = item.HasValue && item.Value.HelpMessage.HasValue ? item.Value.HelpMessage : null;
			if(clnProceduresAvailableHelpMessageLocal.Text is StringFormatValueWrapper) 
			{
				List<object> clnProceduresAvailableHelpMessageSettingsTemp = new List<object>();
				StringFormatValueWrapper formattedString = clnProceduresAvailableHelpMessageLocal.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> itemIterator in formattedString.Values)
				{
					// Arguments without a value are sent as empty strings, so their positions in
					// the list are kept.
					clnProceduresAvailableHelpMessageSettingsTemp.Add(new { Key = string.Empty, Value = itemIterator.HasValue ? itemIterator.Value : string.Empty });
				}
				clnProceduresAvailableHelpMessageLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(clnProceduresAvailableHelpMessageSettingsTemp);				
            }
			if(item.HasValue && item.Value.HelpMessage != null && item.Value.HelpMessage.IsEnabled) 
			{
				var clnProceduresAvailableHelpMessageNodeId = new MVCViewElementNodeIdentifier(item.Value.HelpMessage);
				// This name must match the span Id so the field and its cell stay linked.
				clnProceduresAvailableHelpMessageNodeId.Name = string.Format("spnClnProceduresAvailableHelpMessage_{0}", rowIdxGrdProceduresAvailable);
				item.Value.HelpMessage.NodeId = clnProceduresAvailableHelpMessageNodeId;                    
			}
			return clnProceduresAvailableHelpMessageLocal;
        }
		
		/// <summary>
        /// Initializes the 'ClnWarningMessages' element, used to access a specific control in the parent page.
        /// </summary>
        /// <param name="item">The item to initialize the element with.</param>
        /// <param name="warningMessagesColumn">The warningMessagesColumn parent element that this element is nested inside.</param>
        /// <param name="rowIdxGrdProceduresAvailable">Additional parameter to be used when the element is nested inside a grid.</param>
        public virtual MVCViewSpan InitializeClnWarningMessagesElement(MVCViewElement warningMessagesColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresAvailable) {
            // Builds the warning messages span for one grid row; the id prefix has no
            // "ProceduresAvailable" part, unlike the other cells, so a client lookup must use
            // "spnClnWarningMessages_" plus the row index.
            MVCViewSpan clnWarningMessagesLocal = new MVCViewSpan();
			clnWarningMessagesLocal.Controller = this;
			clnWarningMessagesLocal.Id = string.Format("spnClnWarningMessages_{0}", rowIdxGrdProceduresAvailable);
			clnWarningMessagesLocal.ValueNode = () => item.Value.WarningMessages;
			clnWarningMessagesLocal.ParentElement = warningMessagesColumn;            
			// A row or field without a value leaves Text null.
			clnWarningMessagesLocal.Text = item.HasValue && item.Value.WarningMessages.HasValue ? item.Value.WarningMessages : null;
			if(clnWarningMessagesLocal.Text is StringFormatValueWrapper) 
			{
				List<object> clnWarningMessagesSettingsTemp = new List<object>();
				StringFormatValueWrapper formattedString = clnWarningMessagesLocal.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> itemIterator in formattedString.Values)
				{
					// Arguments without a value are sent as empty strings, so their positions in
					// the list are kept.
					clnWarningMessagesSettingsTemp.Add(new { Key = string.Empty, Value = itemIterator.HasValue ? itemIterator.Value : string.Empty });
				}
				clnWarningMessagesLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(clnWarningMessagesSettingsTemp);				
            }
			if(item.HasValue && item.Value.WarningMessages != null && item.Value.WarningMessages.IsEnabled) 
			{
				var clnWarningMessagesNodeId = new MVCViewElementNodeIdentifier(item.Value.WarningMessages);
				// This name must match the span Id so the field and its cell stay linked.
				clnWarningMessagesNodeId.Name = string.Format("spnClnWarningMessages_{0}", rowIdxGrdProceduresAvailable);
				item.Value.WarningMessages.NodeId = clnWarningMessagesNodeId;                    
			}
			return clnWarningMessagesLocal;
        }
    }
}
