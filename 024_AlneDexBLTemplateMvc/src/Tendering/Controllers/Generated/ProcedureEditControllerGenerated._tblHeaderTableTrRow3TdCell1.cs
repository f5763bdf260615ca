namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Generated Using Directives

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Routing;
	using Fenlalio.CommonLibrary.MvcLib.StateManager;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.JavaScript;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
	#endregion


	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		protected MVCViewTableCell _tblHeaderTableTrRow3TdCell1;
		protected MVCViewLabel _lblRequestDescriptionGen;
		protected MVCViewTableCell _tblHeaderTableTrRow3TdCell2;
		protected MVCViewTextArea _txaRequestDescription;
		protected MVCViewTableCell _tblHeaderTableTrRow3TdCell3;
		protected MVCViewTableCell _tblHeaderTableTrRow4TdCell1;
		protected MVCViewLabel _lblStateGen;
		protected MVCViewTableCell _tblHeaderTableTrRow4TdCell2;
		protected MVCViewSpan _spnStateLabel;
		protected MVCViewTableCell _tblHeaderTableTrRow4TdCell3;
		
		/// <summary>
		/// Initializes _tblHeaderTableTrRow3TdCell1 element.
		/// </summary>
		public virtual void InitializeHeaderTableRow3Cell1Element()
		{
			#region Generated Initialize HeaderTableRow3Cell1

			///If the _tblHeaderTableTrRow3TdCell1 is not created yet...
			if (_tblHeaderTableTrRow3TdCell1 == null)
			{
				//Create a element instance...
				this._tblHeaderTableTrRow3TdCell1 = new MVCViewTableCell(null);
												//Set the element controller...
				this._tblHeaderTableTrRow3TdCell1.Controller = this as MVCControllerBase;
				
				//Set the element ID...
				this._tblHeaderTableTrRow3TdCell1.Id = "tblHeaderTable_trRow3_tdCell1";
												
				//Set element attributes...
				this._tblHeaderTableTrRow3TdCell1.CssClass = "Label";
																				//Set parent element...
				this._tblHeaderTableTrRow3TdCell1.ParentElement = _tblHeaderTableTrRow3;
				//Set child elements...
				_tblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label has to exist before it is added, or a null child is added to the cell.
				// Running this first also lets the text area in cell 2 find the label when it
				// links to it.
				InitializeRequestDescriptionGenElement();
								// The collection was just replaced, so the label is the cell's
								// only child even if this method's body were reached again.
								_tblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblRequestDescriptionGen);
																//Add the element instance to cache...
				this.AddViewElementInstance("HeaderTableRow3Cell1", this._tblHeaderTableTrRow3TdCell1);
			}
			#endregion Generated
		}

		/// <summary>
		/// Initializes _lblRequestDescriptionGen element.
		/// </summary>
		public virtual void InitializeRequestDescriptionGenElement()
		{
			#region Generated Initialize RequestDescriptionGen

			//If the _lblRequestDescriptionGen is not created yet...
			if (_lblRequestDescriptionGen == null)
			{
				//Set the help text attribute value...
				var helpText = new StringValueWrapper(
"Description"
				);
				//Create a element instance...
				this._lblRequestDescriptionGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblRequestDescriptionGen") {
					//Set the element controller...
					Controller = this as MVCControllerBase,
					
					//Set the element ID...
					Id = "lblRequestDescriptionGen",
					
										//Set parent element...
					ParentElement = _tblHeaderTableTrRow3TdCell1,
										HelpText = helpText,
															Title = helpText,
										Text = helpText,
										//Set referenced element ID.....
					AssociatedElementId = "txaRequestDescription",
				};
												// This runs only when the label text is a format
												// wrapper. Its placeholder values are then exposed
												// to the client side as a data attribute.
												if(_lblRequestDescriptionGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var formatValueWrapper = _lblRequestDescriptionGen.Text as StringFormatValueWrapper;
					foreach (var value in formatValueWrapper.Values)
					{
						// Each value becomes an entry with an empty name. A value without HasValue
						// is sent as an empty string, so the list always has one entry per format
						// value. For example, three values with the middle one unset give v =
						// value, "", value.
						sentenceValues.Add(new { n = "", v = value.HasValue ? value.Value : string.Empty});
					}
					// The list is serialized through the HTML-attribute helper because the JSON is
					// embedded in an attribute, not in a script block.
					_lblRequestDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
								//Add the element instance to cache...
				this.AddViewElementInstance("RequestDescriptionGen", this._lblRequestDescriptionGen);
				
			}
			#endregion Generated
		}

		/// <summary>
		/// Initializes _tblHeaderTableTrRow3TdCell2 element.
		/// </summary>
		public virtual void InitializeHeaderTableRow3Cell2Element()
		{
			#region Generated Initialize HeaderTableRow3Cell2

			///If the _tblHeaderTableTrRow3TdCell2 is not created yet...
			if (_tblHeaderTableTrRow3TdCell2 == null)
			{
				//Create a element instance...
				this._tblHeaderTableTrRow3TdCell2 = new MVCViewTableCell(null);
												//Set the element controller...
				this._tblHeaderTableTrRow3TdCell2.Controller = this as MVCControllerBase;
				
				//Set the element ID...
				this._tblHeaderTableTrRow3TdCell2.Id = "tblHeaderTable_trRow3_tdCell2";
												
				//Set element attributes...
				this._tblHeaderTableTrRow3TdCell2.CssClass = "Field";
																				//Set parent element...
				this._tblHeaderTableTrRow3TdCell2.ParentElement = _tblHeaderTableTrRow3;
				//Set child elements...
				_tblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The text area is created here if it does not exist yet. Its AssociatedLabel is
				// set only at that moment, so it links to a label only if cell 1 was initialized
				// earlier.
				InitializeRequestDescriptionElement();
								// Adding the text area before it is initialized would put a null
								// child into the cell.
								_tblHeaderTableTrRow3TdCell2.ChildElements.Add(_txaRequestDescription);
																//Add the element instance to cache...
				this.AddViewElementInstance("HeaderTableRow3Cell2", this._tblHeaderTableTrRow3TdCell2);
			}
			#endregion Generated
		}

		/// <summary>
		/// Initializes _txaRequestDescription element.
		/// </summary>
		public virtual void InitializeRequestDescriptionElement()
		{
			#region Generated Initialize RequestDescription

			//If the _txaRequestDescription is not created yet...
			if (_txaRequestDescription == null)
			{
				//Set the help text attribute value...
				var helpText = new StringValueWrapper(
""
				);
				//Create a element instance...
				this._txaRequestDescription = new MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaRequestDescription") {
					//Set the element controller...
					Controller = this as MVCControllerBase,
					
					//Set the element ID...
					Id = "txaRequestDescription",
										
					//Set the element name...
					Name = "txaRequestDescription",
					
					//Initialize the value node...
					ValueNode = () =>
					{
						// This runs each time the value node is requested, so it reads the model
						// as it is then, unlike Value below, which is read once when the text area
						// is created. Both read CurrentRequest.Value, so CurrentRequest must have
						// a value when this method runs.
						return Model.CurrentRequest.Value.Description;
					},
					
					//Set parent element...
					ParentElement = _tblHeaderTableTrRow3TdCell2,
										HelpText = helpText,
															Title = helpText,
										Value = Model.CurrentRequest.Value.Description,
															AllowHtmlContent= true ,
										Rows = new ShortValueWrapper( (short)4 ),
									};
				
				// _lblRequestDescriptionGen is only set once
				// InitializeRequestDescriptionGenElement has run. Row 3 builds cell 1, which holds
				// the label, before cell 2, which holds this text area, and that order lets the
				// link point at the label rather than at null.
				this._txaRequestDescription.AssociatedLabel = this._lblRequestDescriptionGen;
								// Only an enabled, non-null description gets a node identifier. A
								// disabled or missing one keeps whatever NodeId it already had.
								// The HasValue check here comes after the initializer above has
								// already read CurrentRequest.Value.
								if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.Description != null && Model.CurrentRequest.Value.Description.IsEnabled)
				{
					// The identifier ties the model node back to this field. Its Name matches the
					// element Name and Id, and its Label and SentenceCode repeat the label's text
					// and sentence key. Renaming the field or the label must keep these in step.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.Description);
					nodeIdentifier.Name = "txaRequestDescription";
					nodeIdentifier.Label = new StringValueWrapper("Description");
              		nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblRequestDescriptionGen");
					Model.CurrentRequest.Value.Description.NodeId = nodeIdentifier;
				}
								//Add the element instance to cache...
				this.AddViewElementInstance("RequestDescription", this._txaRequestDescription);
				
			}
			#endregion Generated
		}

		/// <summary>
		/// Initializes _tblHeaderTableTrRow3TdCell3 element.
		/// </summary>
		public virtual void InitializeHeaderTableRow3Cell3Element()
		{
			#region Generated Initialize HeaderTableRow3Cell3

			///If the _tblHeaderTableTrRow3TdCell3 is not created yet...
			if (_tblHeaderTableTrRow3TdCell3 == null)
			{
				//Create a element instance...
				this._tblHeaderTableTrRow3TdCell3 = new MVCViewTableCell(null);
												//Set the element controller...
				this._tblHeaderTableTrRow3TdCell3.Controller = this as MVCControllerBase;
				
				//Set the element ID...
				this._tblHeaderTableTrRow3TdCell3.Id = "tblHeaderTable_trRow3_tdCell3";
												
				//Set element attributes...
				this._tblHeaderTableTrRow3TdCell3.CssClass = "Validation";
								
				//Set parent element...
				this._tblHeaderTableTrRow3TdCell3.ParentElement = _tblHeaderTableTrRow3;
				//Add the element instance to cache...
				this.AddViewElementInstance("HeaderTableRow3Cell3", this._tblHeaderTableTrRow3TdCell3);
			}
			#endregion Generated
		}

		/// <summary>
		/// Initializes _tblHeaderTableTrRow4 element.
		/// </summary>
		public virtual void InitializeHeaderTableRow4Element()
		{
			#region Generated Initialize HeaderTableRow4

			///If the _tblHeaderTableTrRow4 is not created yet...
			if (_tblHeaderTableTrRow4 == null)
			{
				//Create a element instance...
				this._tblHeaderTableTrRow4 = new MVCViewTableRow(null) {
					//Set the element controller...
					Controller = this as MVCControllerBase,
					
					//Set the element ID...
					Id = "tblHeaderTable_trRow4",
										
					//Initialize the "IsVisible" property...
					IsVisible = new DelegateValueWrapper<bool?>(()=>Convert.ToBoolean(Model.CurrentRequest.Value.StateLabel.IsVisible)),
									
					//Set parent element...
					ParentElement = _tblHeaderTable,
									};
												// The order in which cells are added is the column
												// order: label, field, then the validation cell.
												// Each Initialize call creates its cell only if the
												// field is still null. A cell created earlier is
												// therefore reused as it is, and its parent is not
												// reassigned.
												_tblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
				// Each cell has to be initialized before it is added. Otherwise the field is still
				// null and a null entry goes into Cells.
				InitializeHeaderTableRow4Cell1Element();
				_tblHeaderTableTrRow4.Cells.Add(_tblHeaderTableTrRow4TdCell1);
				InitializeHeaderTableRow4Cell2Element();
				_tblHeaderTableTrRow4.Cells.Add(_tblHeaderTableTrRow4TdCell2);
				InitializeHeaderTableRow4Cell3Element();
				_tblHeaderTableTrRow4.Cells.Add(_tblHeaderTableTrRow4TdCell3);
								//Add the element instance to cache...
				this.AddViewElementInstance("HeaderTableRow4", this._tblHeaderTableTrRow4);
				
			}
			#endregion Generated
		}

		/// <summary>
		/// Initializes _tblHeaderTableTrRow4TdCell1 element.
		/// </summary>
		public virtual void InitializeHeaderTableRow4Cell1Element()
		{
			#region Generated Initialize HeaderTableRow4Cell1

			///If the _tblHeaderTableTrRow4TdCell1 is not created yet...
			if (_tblHeaderTableTrRow4TdCell1 == null)
			{
				//Create a element instance...
				this._tblHeaderTableTrRow4TdCell1 = new MVCViewTableCell(null);
												//Set the element controller...
				this._tblHeaderTableTrRow4TdCell1.Controller = this as MVCControllerBase;
				
				//Set the element ID...
				this._tblHeaderTableTrRow4TdCell1.Id = "tblHeaderTable_trRow4_tdCell1";
												
				//Set element attributes...
				this._tblHeaderTableTrRow4TdCell1.CssClass = "Label";
																				//Set parent element...
				this._tblHeaderTableTrRow4TdCell1.ParentElement = _tblHeaderTableTrRow4;
				//Set child elements...
				_tblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label must be initialized before it is added, or a null child is added.
				InitializeStateGenElement();
								// The state label is the only child of the row's label cell.
								_tblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblStateGen);
																//Add the element instance to cache...
				this.AddViewElementInstance("HeaderTableRow4Cell1", this._tblHeaderTableTrRow4TdCell1);
			}
			#endregion Generated
		}

		/// <summary>
		/// Initializes _lblStateGen element.
		/// </summary>
		public virtual void InitializeStateGenElement()
		{
			#region Generated Initialize StateGen

			//If the _lblStateGen is not created yet...
			if (_lblStateGen == null)
			{
				//Set the help text attribute value...
				var helpText = new StringValueWrapper(
"State"
				);
				//Create a element instance...
				this._lblStateGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblStateGen") {
					//Set the element controller...
					Controller = this as MVCControllerBase,
					
					//Set the element ID...
					Id = "lblStateGen",
					
										//Set parent element...
					ParentElement = _tblHeaderTableTrRow4TdCell1,
										HelpText = helpText,
															Title = helpText,
										Text = helpText,
								};
												// Same rule as for the description label: sentence
												// values are attached only when the text is a format
												// wrapper.
												if(_lblStateGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var formatValueWrapper = _lblStateGen.Text as StringFormatValueWrapper;
					foreach (var value in formatValueWrapper.Values)
					{
						// An unset value becomes an empty string, so the position of every later
						// value in the list stays the same.
						sentenceValues.Add(new { n = "", v = value.HasValue ? value.Value : string.Empty});
					}
					// The JSON is serialized for use inside an HTML attribute.
					_lblStateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
								//Add the element instance to cache...
				this.AddViewElementInstance("StateGen", this._lblStateGen);
				
			}
			#endregion Generated
		}

		/// <summary>
		/// Initializes _tblHeaderTableTrRow4TdCell2 element.
		/// </summary>
		public virtual void InitializeHeaderTableRow4Cell2Element()
		{
			#region Generated Initialize HeaderTableRow4Cell2

			///If the _tblHeaderTableTrRow4TdCell2 is not created yet...
			if (_tblHeaderTableTrRow4TdCell2 == null)
			{
				//Create a element instance...
				this._tblHeaderTableTrRow4TdCell2 = new MVCViewTableCell(null);
												//Set the element controller...
				this._tblHeaderTableTrRow4TdCell2.Controller = this as MVCControllerBase;
				
				//Set the element ID...
				this._tblHeaderTableTrRow4TdCell2.Id = "tblHeaderTable_trRow4_tdCell2";
												
				//Set element attributes...
				this._tblHeaderTableTrRow4TdCell2.CssClass = "Field";
																				//Set parent element...
				this._tblHeaderTableTrRow4TdCell2.ParentElement = _tblHeaderTableTrRow4;
				//Set child elements...
				_tblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is created before it is added, so the field cell never holds a null
				// child.
				InitializeStateLabelElement();
								// The state span is the only child of the row's field cell.
								_tblHeaderTableTrRow4TdCell2.ChildElements.Add(_spnStateLabel);
																//Add the element instance to cache...
				this.AddViewElementInstance("HeaderTableRow4Cell2", this._tblHeaderTableTrRow4TdCell2);
			}
			#endregion Generated
		}
	}
}
