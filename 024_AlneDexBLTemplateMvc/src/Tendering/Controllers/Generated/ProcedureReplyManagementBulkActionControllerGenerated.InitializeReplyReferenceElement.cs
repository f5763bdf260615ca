/*
 * Lazily builds five search-criteria input controls: three text boxes for reply reference, name
 * and request unique identifier, and two date boxes for the create-date range. Each Initialize
 * method does its work only while its backing field is still null. It binds the new control to a
 * node of Model.SearchCriteria.Value, creates a node identifier and stores it back on that node,
 * attaches a label whose text comes from the identifier, and publishes the control in ViewData
 * under its id. Model.SearchCriteria.Value is read without null checks, so it must be populated
 * before any of these methods runs.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated
	{
		/// <summary>
		/// Builds the reply-reference text box, bound to SearchCriteria.Value.ReplyReference, with
		/// a 100-character limit.
		/// </summary>
		public virtual void InitializeReplyReferenceElement()
		{
            // The null guard makes repeated calls do nothing, so the field and the ViewData entry
            // keep the control created by the first call.
            if (_txtReplyReference == null)
            {
			
				{
					// One empty wrapper instance is passed as both HelpText and Title, so the two
					// properties share the same object.
					StringValueWrapper help_text = new StringValueWrapper("");
					
					// Value takes the model node as it is now, while the ValueNode delegate reads
					// the property each time it is invoked; if the model replaces that node later,
					// the two stop matching.
					this._txtReplyReference = 
			new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtReplyReference")
{Controller = this, Id = ("txtReplyReference"), Name = ("txtReplyReference"), ValueNode = delegate () { return this.Model.SearchCriteria.Value.ReplyReference; }, HelpText = (IValueWrapper<string>) help_text, Title = ((IValueWrapper<string>) help_text), Value = (IValueWrapper<string>) this.Model.SearchCriteria.Value.ReplyReference, MaxLength = new int?( 100), };
								
						
					
					// The identifier wraps the model node, and the next lines link it back through
					// NodeId, so the node and the identifier each reference the other.
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.ReplyReference);
					nodeId.Name = ("txtReplyReference");
					this.Model.SearchCriteria.Value.ReplyReference.NodeId = nodeId;
                    // The label is set on the identifier, and the MVCViewLabel below takes this
                    // same wrapper instance as its Text rather than a copy of the string.
                    nodeId.Label = new StringValueWrapper("Reply Reference");
				
                    MVCViewLabel associatedLabel =
                        new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtReplyReference")
                        {
                            Id = "ReplyReferenceLabel",
                            Controller = this,
                            Text = nodeId.Label
                        };
                    
                    // The label's constructor key matches the text box's key; only the Id differs,
                    // with a "Label" suffix.
                    this._txtReplyReference.AssociatedLabel = associatedLabel;
				
                    // The ViewData key is the same string as the control's Id and Name, so views
                    // look it up by that id.
                    this.ViewData[("txtReplyReference")] = this._txtReplyReference;
                }
		
                
            }
		}
		/// <summary>
		/// Same steps as the reply-reference box, bound to SearchCriteria.Value.Name and labelled
		/// "Reply Name" rather than "Name".
		/// </summary>
		public virtual void InitializeNameElement()
		{
            if (_txtName == null)
            {
			
				{
					StringValueWrapper help_text = new StringValueWrapper("");
					
					this._txtName = 
			new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtName")
{Controller = this, Id = ("txtName"), Name = ("txtName"), ValueNode = delegate () { return this.Model.SearchCriteria.Value.Name; }, HelpText = (IValueWrapper<string>) help_text, Title = ((IValueWrapper<string>) help_text), Value = (IValueWrapper<string>) this.Model.SearchCriteria.Value.Name, MaxLength = new int?( 100), };
								
						
					
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
					nodeId.Name = ("txtName");
					this.Model.SearchCriteria.Value.Name.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Reply Name");
				
                    MVCViewLabel associatedLabel =
                        new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtName")
                        {
                            Id = "NameLabel",
                            Controller = this,
                            Text = nodeId.Label
                        };
                    
                    this._txtName.AssociatedLabel = associatedLabel;
				
                    this.ViewData[("txtName")] = this._txtName;
                }
		
                
            }
		}
		/// <summary>
		/// Same steps again, bound to SearchCriteria.Value.RequestUniqueIdentifier, with a
		/// 100-character limit.
		/// </summary>
		public virtual void InitializeRequestUniqueIdentifierElement()
		{
            if (_txtRequestUniqueIdentifier == null)
            {
			
				{
					StringValueWrapper help_text = new StringValueWrapper("");
					
					this._txtRequestUniqueIdentifier = 
			new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtRequestUniqueIdentifier")
{Controller = this, Id = ("txtRequestUniqueIdentifier"), Name = ("txtRequestUniqueIdentifier"), ValueNode = delegate () { return this.Model.SearchCriteria.Value.RequestUniqueIdentifier; }, HelpText = (IValueWrapper<string>) help_text, Title = ((IValueWrapper<string>) help_text), Value = (IValueWrapper<string>) this.Model.SearchCriteria.Value.RequestUniqueIdentifier, MaxLength = new int?( 100), };
								
						
					
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.RequestUniqueIdentifier);
					nodeId.Name = ("txtRequestUniqueIdentifier");
					this.Model.SearchCriteria.Value.RequestUniqueIdentifier.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Request Unique Identifier");
				
                    MVCViewLabel associatedLabel =
                        new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtRequestUniqueIdentifier")
                        {
                            Id = "RequestUniqueIdentifierLabel",
                            Controller = this,
                            Text = nodeId.Label
                        };
                    
                    this._txtRequestUniqueIdentifier.AssociatedLabel = associatedLabel;
				
                    this.ViewData[("txtRequestUniqueIdentifier")] = this._txtRequestUniqueIdentifier;
                }
		
                
            }
		}
		/// <summary>
		/// Builds the lower bound of the create-date range as a date-time box. Unlike the text
		/// boxes it has no MaxLength, and its Value is assigned without a cast to a string wrapper.
		/// </summary>
		public virtual void InitializeCreateDateFromElement()
		{
            if (_dtmbCreateDateFrom == null)
            {
			
				{
					// Help text and Title share this wrapper. It holds the same words as the label
					// set below, but the label gets its own wrapper instance.
					StringValueWrapper help_text = new StringValueWrapper("Create Date from");
					
					this._dtmbCreateDateFrom = 
			new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbCreateDateFrom")
{Controller = this, Id = ("dtmbCreateDateFrom"), Name = ("dtmbCreateDateFrom"), ValueNode = delegate () { return this.Model.SearchCriteria.Value.CreateDateFrom; }, HelpText = (IValueWrapper<string>) help_text, Title = ((IValueWrapper<string>) help_text), Value = this.Model.SearchCriteria.Value.CreateDateFrom, };
					// Runs only after the box exists, because ValidateWorkingHours takes the
					// control itself. The key follows the model path with underscores,
					// Model.SearchCriteria.CreateDateFrom becoming
					// Model_SearchCriteria_CreateDateFrom. The boolean result is computed once
					// here and wrapped, so it is not re-evaluated later.
					this._dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
								
						
					
					// Links the identifier and the CreateDateFrom node in both directions, as the
					// text boxes do.
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateFrom);
					nodeId.Name = ("dtmbCreateDateFrom");
					this.Model.SearchCriteria.Value.CreateDateFrom.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Create Date from");
				
                    MVCViewLabel associatedLabel =
                        new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbCreateDateFrom")
                        {
                            Id = "CreateDateFromLabel",
                            Controller = this,
                            Text = nodeId.Label
                        };
                    
                    this._dtmbCreateDateFrom.AssociatedLabel = associatedLabel;
				
                    this.ViewData[("dtmbCreateDateFrom")] = this._dtmbCreateDateFrom;
                }
		
                
            }
		}
		/// <summary>
		/// Builds the upper bound of the create-date range, with the same steps as the lower bound
		/// but bound to CreateDateTo.
		/// </summary>
		public virtual void InitializeCreateDateToElement()
		{
            if (_dtmbCreateDateTo == null)
            {
			
				{
					StringValueWrapper help_text = new StringValueWrapper("Create Date to");
					
					this._dtmbCreateDateTo = 
			new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbCreateDateTo")
{Controller = this, Id = ("dtmbCreateDateTo"), Name = ("dtmbCreateDateTo"), ValueNode = delegate () { return this.Model.SearchCriteria.Value.CreateDateTo; }, HelpText = (IValueWrapper<string>) help_text, Title = ((IValueWrapper<string>) help_text), Value = this.Model.SearchCriteria.Value.CreateDateTo, };
					// The same working-hours check as the lower bound, keyed by
					// Model_SearchCriteria_CreateDateTo and evaluated once at creation.
					this._dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
								
						
					
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateTo);
					nodeId.Name = ("dtmbCreateDateTo");
					this.Model.SearchCriteria.Value.CreateDateTo.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Create Date to");
				
                    MVCViewLabel associatedLabel =
                        new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbCreateDateTo")
                        {
                            Id = "CreateDateToLabel",
                            Controller = this,
                            Text = nodeId.Label
                        };
                    
                    this._dtmbCreateDateTo.AssociatedLabel = associatedLabel;
				
                    // The control is published under "dtmbCreateDateTo", which matches its Id.
                    this.ViewData[("dtmbCreateDateTo")] = this._dtmbCreateDateTo;
                }
		
                
            }
		}
	}
}
