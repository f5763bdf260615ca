/*
 * Lazily builds part of an edit form's view-element tree for the commercial term item being
 * edited. It covers table rows, their label and state cells, the labels, and check boxes bound to
 * nodes of that item. Each Initialize method creates its element only while its backing field is
 * null, sets Controller, Id and ParentElement, then calls its children's initializers and adds
 * each child to its collection, so one row call builds the whole row subtree. Parents read their
 * own field when they set a child's ParentElement, and check boxes read the label field, so the
 * order of calls decides which links are filled in. The methods are virtual, so a derived
 * controller can replace any step.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated;
using AlneDex.Mvc.Community.ReferenceData.Models;


public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : global::Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<global::AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
{
	
	/// <summary>
	/// Builds the Transport To Exporter Port label once. The cast to object makes the null test a
	/// plain reference check that ignores any overloaded operator, and a second call finds the
	/// field set and changes nothing. One wrapper serves as HelpText, Title and Text, so all three
	/// show the same words. ParentElement is read from the label cell field at this moment, so it
	/// is null unless the cell was created first. AssociatedElementId ties the label to the check
	/// box by its Id string, so it does not need the check box to exist yet.
	/// </summary>
	public virtual void InitializeTransportToExporterPortLabelElement()
	{
		if (((object)(_lblTransportToExporterPortLabel)) == (null))
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labellblTransportToExporterPortLabelValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Transport To Exporter Port");
			_lblTransportToExporterPortLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.ReferenceData.EditCommercialTermRefData.lblTransportToExporterPortLabel")
			{
				Controller = this, Id = @"lblTransportToExporterPortLabel", ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRowTransportToExporterPortTdCellTransportToExporterPortLabel), HelpText = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(labellblTransportToExporterPortLabelValueWrapper), Title = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(labellblTransportToExporterPortLabelValueWrapper), Text = labellblTransportToExporterPortLabelValueWrapper, AssociatedElementId = @"chkTransportToExporterPortElementCheckBox"
			};
			// Runs only when the label's Text is a StringFormatValueWrapper. Each format argument
			// then becomes an entry with an empty Name, and its Value is the argument's value or
			// an empty string when HasValue is false. For example, arguments "5" and one with no
			// value give two entries whose Values are "5" and "". The list is serialized into the
			// data-sentencevalues attribute.
			if ((((object)(((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_lblTransportToExporterPortLabel)).Text)) is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
				global::System.Collections.Generic.List<object> sentenceValues_lblTransportToExporterPortLabel = new global::System.Collections.Generic.List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = ((((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_lblTransportToExporterPortLabel)).Text) as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					// Entries keep the order of Values, so the attribute lists the arguments in
					// the order the wrapper holds them.
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> args in stringFormatWrapper.Values)
					{
						sentenceValues_lblTransportToExporterPortLabel.Add(new { Name = string.Empty, Value = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(args)).HasValue ? args.Value : string.Empty });
					}
					
					_lblTransportToExporterPortLabel.Attributes[@"data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<global::System.Collections.Generic.List<object>>(sentenceValues_lblTransportToExporterPortLabel);
			}
		}
	}
	
 	/// <summary>
 	/// Creates the state cell under the row held in _trRowTransportToExporterPort, gives it a fresh
 	/// child collection, and then builds and adds the check box. The cell field is assigned before
 	/// the check box initializer runs, so the check box receives this cell as its ParentElement.
 	/// </summary>
 	public virtual void InitializeRowTransportToExporterPortCellTransportToExporterPortStateElement()
	{
		
		if (((object)(_trRowTransportToExporterPortTdCellTransportToExporterPortState)) == (null))
		{
			_trRowTransportToExporterPortTdCellTransportToExporterPortState = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this, Id = @"trRowTransportToExporterPort_tdCellTransportToExporterPortState", ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRowTransportToExporterPort)
			};
			_trRowTransportToExporterPortTdCellTransportToExporterPortState.ChildElements = (new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>());
			// If the check box field is already set, this call does nothing. The existing check
			// box is still added to this new cell's children.
			InitializeTransportToExporterPortElementCheckBoxElement();
			_trRowTransportToExporterPortTdCellTransportToExporterPortState.ChildElements.Add(_chkTransportToExporterPortElementCheckBox);
		}
	}
	
 	/// <summary>
 	/// Builds the Transport To Exporter Port check box once. Its HelpText and Title share one
 	/// empty-string wrapper. ValueNode is a delegate, so the model item is read each time it is
 	/// invoked rather than now, and the result follows whatever item the model holds at that time.
 	/// </summary>
 	public virtual void InitializeTransportToExporterPortElementCheckBoxElement()
	{
		
		if (((object)(_chkTransportToExporterPortElementCheckBox)) == (null))
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper checkBoxchkTransportToExporterPortElementCheckBoxValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
			EditCommercialTermRefDataSupportControllerGenerated c = this;
			_chkTransportToExporterPortElementCheckBox = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(@"Community.ReferenceData.EditCommercialTermRefData.chkTransportToExporterPortElementCheckBox")
			{
				Controller = this, Id = @"chkTransportToExporterPortElementCheckBox", Name = @"chkTransportToExporterPortElementCheckBox", ValueNode = delegate(){ return ((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).TransportToExporterPort; }, IsEnabled = true, ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRowTransportToExporterPortTdCellTransportToExporterPortState), HelpText = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(checkBoxchkTransportToExporterPortElementCheckBoxValueWrapper), Title = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(checkBoxchkTransportToExporterPortElementCheckBoxValueWrapper)
			};
			c._chkTransportToExporterPortElementCheckBox = _chkTransportToExporterPortElementCheckBox;
			// Takes whatever the label field holds now. When the label initializer has not run
			// yet, AssociatedLabel stays null, because nothing here builds the label.
			_chkTransportToExporterPortElementCheckBox.AssociatedLabel = _lblTransportToExporterPortLabel;
			// A NodeId is attached only when an item is present, its TransportToExporterPort node
			// is not null, and that node is enabled. The && operators short-circuit, so Value is
			// read only after HasValue and IsEnabled is read only after the null check. In any
			// other case the node's NodeId is left as it was.
			if ((((base.Model.CommercialTermRefDataItemBeingEdited.HasValue) && (!object.ReferenceEquals(((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).TransportToExporterPort, (null)))) && (((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).TransportToExporterPort.IsEnabled)))
			{
					// Name repeats the check box Id, and Label and SentenceCode repeat the label's
					// text and sentence code, so the node identifies the same control as the label
					// and check box built here.
					global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier transportToExporterPortNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).TransportToExporterPort);
					transportToExporterPortNodeId.Name = @"chkTransportToExporterPortElementCheckBox";
					transportToExporterPortNodeId.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Transport To Exporter Port");
					transportToExporterPortNodeId.SentenceCode = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.ReferenceData.EditCommercialTermRefData.lblTransportToExporterPortLabel");
					((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).TransportToExporterPort.NodeId = transportToExporterPortNodeId;
			}
		}
	}
	
 	/// <summary>
 	/// Builds the Unload Truck At Port Of Origin row under the header table element field and gives
 	/// it a new cell collection. The row field is assigned before the cell initializers run, so
 	/// both cells get this row as their parent. Because the guard tests only the row field, a
 	/// repeated call neither rebuilds the row nor adds duplicate cells.
 	/// </summary>
 	public virtual void InitializeRowUnloadTruckAtPortOfOriginElement()
	{
		
		if (((object)(_trRowUnloadTruckAtPortOfOrigin)) == (null))
		{
			_trRowUnloadTruckAtPortOfOrigin = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this, Id = @"trRowUnloadTruckAtPortOfOrigin", ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsElementDetailGenTblHeaderTableElement)
			};
			_trRowUnloadTruckAtPortOfOrigin.Cells = (new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection());
			// The label cell is built before the state cell. That order lets the check box created
			// under the state cell find the label already in its field and link it as
			// AssociatedLabel.
			InitializeRowUnloadTruckAtPortOfOriginCellUnloadTruckAtPortOfOriginLabelElement();
			_trRowUnloadTruckAtPortOfOrigin.Cells.Add(_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginLabel);
			// Cells are added label first and state second, which gives the order in which the row
			// holds its cells.
			InitializeRowUnloadTruckAtPortOfOriginCellUnloadTruckAtPortOfOriginStateElement();
			_trRowUnloadTruckAtPortOfOrigin.Cells.Add(_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginState);
		}
	}
	
 	/// <summary>
 	/// Creates the label cell under the row field and gives it a fresh child collection. The cell
 	/// field is assigned first, and then the label is built so it picks up this cell as its parent.
 	/// If the label already exists, it is still added here.
 	/// </summary>
 	public virtual void InitializeRowUnloadTruckAtPortOfOriginCellUnloadTruckAtPortOfOriginLabelElement()
	{
		
		if (((object)(_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginLabel)) == (null))
		{
			_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this, Id = @"trRowUnloadTruckAtPortOfOrigin_tdCellUnloadTruckAtPortOfOriginLabel", ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRowUnloadTruckAtPortOfOrigin)
			};
			_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginLabel.ChildElements = (new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>());
			InitializeUnloadTruckAtPortOfOriginLabelElement();
			_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginLabel.ChildElements.Add(_lblUnloadTruckAtPortOfOriginLabel);
		}
	}
	
 	/// <summary>
 	/// Builds the Unload Truck At Port Of Origin label the same way as the transport label. One
 	/// wrapper serves as its help text, title and text. The label points at its check box through
 	/// AssociatedElementId, and its parent is the label cell field.
 	/// </summary>
 	public virtual void InitializeUnloadTruckAtPortOfOriginLabelElement()
	{
		if (((object)(_lblUnloadTruckAtPortOfOriginLabel)) == (null))
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labellblUnloadTruckAtPortOfOriginLabelValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Unload Truck At Port Of Origin");
			_lblUnloadTruckAtPortOfOriginLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.ReferenceData.EditCommercialTermRefData.lblUnloadTruckAtPortOfOriginLabel")
			{
				Controller = this, Id = @"lblUnloadTruckAtPortOfOriginLabel", ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginLabel), HelpText = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(labellblUnloadTruckAtPortOfOriginLabelValueWrapper), Title = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(labellblUnloadTruckAtPortOfOriginLabelValueWrapper), Text = labellblUnloadTruckAtPortOfOriginLabelValueWrapper, AssociatedElementId = @"chkUnloadTruckAtPortOfOriginElementCheckBox"
			};
			// Runs only when Text is a StringFormatValueWrapper. Each argument becomes an entry
			// with an empty Name and either its value or an empty string, in Values order, and the
			// list is serialized into data-sentencevalues.
			if ((((object)(((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_lblUnloadTruckAtPortOfOriginLabel)).Text)) is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
				global::System.Collections.Generic.List<object> sentenceValues_lblUnloadTruckAtPortOfOriginLabel = new global::System.Collections.Generic.List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = ((((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_lblUnloadTruckAtPortOfOriginLabel)).Text) as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> args in stringFormatWrapper.Values)
					{
						sentenceValues_lblUnloadTruckAtPortOfOriginLabel.Add(new { Name = string.Empty, Value = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(args)).HasValue ? args.Value : string.Empty });
					}
					
					_lblUnloadTruckAtPortOfOriginLabel.Attributes[@"data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<global::System.Collections.Generic.List<object>>(sentenceValues_lblUnloadTruckAtPortOfOriginLabel);
			}
		}
	}
	
 	/// <summary>
 	/// Creates the state cell under the row field with an empty child list. It then builds the
 	/// check box, which reads this field for its parent, and adds it.
 	/// </summary>
 	public virtual void InitializeRowUnloadTruckAtPortOfOriginCellUnloadTruckAtPortOfOriginStateElement()
	{
		
		if (((object)(_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginState)) == (null))
		{
			_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginState = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this, Id = @"trRowUnloadTruckAtPortOfOrigin_tdCellUnloadTruckAtPortOfOriginState", ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRowUnloadTruckAtPortOfOrigin)
			};
			_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginState.ChildElements = (new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>());
			InitializeUnloadTruckAtPortOfOriginElementCheckBoxElement();
			_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginState.ChildElements.Add(_chkUnloadTruckAtPortOfOriginElementCheckBox);
		}
	}
	
 	/// <summary>
 	/// Builds the Unload Truck At Port Of Origin check box once, with an empty help text and title.
 	/// Its ValueNode delegate reads the item's UnloadTruckAtPortOfOrigin node each time it is
 	/// invoked.
 	/// </summary>
 	public virtual void InitializeUnloadTruckAtPortOfOriginElementCheckBoxElement()
	{
		
		if (((object)(_chkUnloadTruckAtPortOfOriginElementCheckBox)) == (null))
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper checkBoxchkUnloadTruckAtPortOfOriginElementCheckBoxValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
			EditCommercialTermRefDataSupportControllerGenerated c = this;
			_chkUnloadTruckAtPortOfOriginElementCheckBox = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(@"Community.ReferenceData.EditCommercialTermRefData.chkUnloadTruckAtPortOfOriginElementCheckBox")
			{
				Controller = this, Id = @"chkUnloadTruckAtPortOfOriginElementCheckBox", Name = @"chkUnloadTruckAtPortOfOriginElementCheckBox", ValueNode = delegate(){ return ((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).UnloadTruckAtPortOfOrigin; }, IsEnabled = true, ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginState), HelpText = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(checkBoxchkUnloadTruckAtPortOfOriginElementCheckBoxValueWrapper), Title = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(checkBoxchkUnloadTruckAtPortOfOriginElementCheckBoxValueWrapper)
			};
			c._chkUnloadTruckAtPortOfOriginElementCheckBox = _chkUnloadTruckAtPortOfOriginElementCheckBox;
			// When this runs from the row initializer, the label cell and label were built just
			// before, so the link is filled in. When it is called on its own first, the link is
			// null.
			_chkUnloadTruckAtPortOfOriginElementCheckBox.AssociatedLabel = _lblUnloadTruckAtPortOfOriginLabel;
			// Same three-part test as for the transport node: an item is present, its node is not
			// null, and the node is enabled. Short-circuit order keeps Value and IsEnabled from
			// being read too early. When any part fails, no NodeId is assigned.
			if ((((base.Model.CommercialTermRefDataItemBeingEdited.HasValue) && (!object.ReferenceEquals(((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).UnloadTruckAtPortOfOrigin, (null)))) && (((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).UnloadTruckAtPortOfOrigin.IsEnabled)))
			{
					// The identifier wraps the node itself. It carries the check box name plus the
					// label's text and sentence code, so it matches the pair of controls built
					// here.
					global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier unloadTruckAtPortOfOriginNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).UnloadTruckAtPortOfOrigin);
					unloadTruckAtPortOfOriginNodeId.Name = @"chkUnloadTruckAtPortOfOriginElementCheckBox";
					unloadTruckAtPortOfOriginNodeId.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Unload Truck At Port Of Origin");
					unloadTruckAtPortOfOriginNodeId.SentenceCode = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.ReferenceData.EditCommercialTermRefData.lblUnloadTruckAtPortOfOriginLabel");
					((global::Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CommercialTermRefDataModelGenerated)(base.Model.CommercialTermRefDataItemBeingEdited.Value)).UnloadTruckAtPortOfOrigin.NodeId = unloadTruckAtPortOfOriginNodeId;
			}
		}
	}
	
 	/// <summary>
 	/// Builds the Landing Charges At Port Of Origin row under the header table element, following
 	/// the same pattern as the other rows. The row is assigned before its cells, the label cell
 	/// comes before the state cell, and both are added in that order. A second call finds the row
 	/// set and adds nothing.
 	/// </summary>
 	public virtual void InitializeRowLandingChargesAtPortOfOriginElement()
	{
		
		if (((object)(_trRowLandingChargesAtPortOfOrigin)) == (null))
		{
			_trRowLandingChargesAtPortOfOrigin = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this, Id = @"trRowLandingChargesAtPortOfOrigin", ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsElementDetailGenTblHeaderTableElement)
			};
			_trRowLandingChargesAtPortOfOrigin.Cells = (new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection());
			InitializeRowLandingChargesAtPortOfOriginCellLandingChargesAtPortOfOriginLabelElement();
			_trRowLandingChargesAtPortOfOrigin.Cells.Add(_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginLabel);
			// Runs after the label cell so the label already exists when the state cell's contents
			// are created.
			InitializeRowLandingChargesAtPortOfOriginCellLandingChargesAtPortOfOriginStateElement();
			_trRowLandingChargesAtPortOfOrigin.Cells.Add(_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginState);
		}
	}
	
 	/// <summary>
 	/// Creates the landing charges label cell under the row field with a new child collection. It
 	/// then builds the label, which takes this cell as its parent, and adds it.
 	/// </summary>
 	public virtual void InitializeRowLandingChargesAtPortOfOriginCellLandingChargesAtPortOfOriginLabelElement()
	{
		
		if (((object)(_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginLabel)) == (null))
		{
			_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this, Id = @"trRowLandingChargesAtPortOfOrigin_tdCellLandingChargesAtPortOfOriginLabel", ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRowLandingChargesAtPortOfOrigin)
			};
			_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginLabel.ChildElements = (new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>());
			InitializeLandingChargesAtPortOfOriginLabelElement();
			_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginLabel.ChildElements.Add(_lblLandingChargesAtPortOfOriginLabel);
		}
	}
}
