/*
 * Builds the view elements for a buyer dossier edit step. These are a button that opens a
 * business-operation picker in a modal dialog, a span for the operation name in each autocomplete
 * row, and the cells and label of the dossier reference row in the header table. The void
 * initializers create their element only while its backing field is null, then set the controller,
 * id and parent and register it under a name with AddViewElementInstance. A parent initializer
 * assigns its own field before calling its children's initializers, so each child can read that
 * field as its ParentElement. When an element's text is a StringFormatValueWrapper, its format
 * values are serialized into a data-sentencevalues attribute.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Transactions;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Security;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Utilities;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Filters;
	using Fenlalio.CommonLibrary.Services.Contracts.Messages;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts.Messages;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Messages;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using Fenlalio.CommonLibrary.Common.Entities;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Messages;
	using AlneDex.Services.Tendering.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Messages;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts.Messages;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.Operations.Models;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.CommonBusiness.Mvc.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BusinessItemLibrary.MVC;
	using System.Xml.Serialization;
	using System.Web.UI;
	using AlneDex.Mvc.Community.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
	using AlneDex.DataSheetManager;
	using AlneDex.Mvc.Marketplace.Operations.Models.Generated;
	using System.Security.Cryptography;
	using AlneDex.Archive.Client;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.BI.MvcLib;

	/// <summary>
	///     This class should be overridden in order to be re-used in a new application in order to provide all implementation
	///     of managing controller state, used by the MV framework.
	///     This class should contain all requests relevant only to this controller, others should not be put in this class,
	///     but in the controller.
	///     All MV specific and basic logic should be included in the controller.
	/// </summary>
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated: ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
	{
		/// <summary>
		/// Method that initializes the instance of type MVCViewButton.
		/// </summary>
		public virtual void InitializeBusinessOperationButtonElement()
		{
			// The null guard makes repeated calls do nothing, so the button is built and
			// registered only once per controller instance.
			if (this._btnBusinessOperationButton == null)
			{
				var current = this;
			// ParentElement reads _lkpBusinessOperation at this moment, so if the lookup has not
			// been initialized yet, the button's parent stays null.
			this._btnBusinessOperationButton = new MVCViewButton(null)	
				{
			Controller = this, 
			Id = "btnBusinessOperationButton", 
			ParentElement = this._lkpBusinessOperation
				};
				// Text is not assigned in the initializer above, so this branch runs only if the
				// button's own Text is a StringFormatValueWrapper.
				if(_btnBusinessOperationButton.Text is StringFormatValueWrapper)
				{
				var values = new List<object>();
				var text = _btnBusinessOperationButton.Text as StringFormatValueWrapper;
				    foreach(var item in text.Values)
				    {
					// Each format value becomes an entry with an empty identifier, and a missing
					// value becomes an empty string, so there is one entry per value in order. For
					// example, values "a" and a missing one give
					// [{identifier:"",value:"a"},{identifier:"",value:""}].
					values.Add(new {identifier=string.Empty,value = item.HasValue ? item.Value : string.Empty});
				    }
					_btnBusinessOperationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// The dialog trigger is appended to the button's OnClick collection rather than
				// replacing it, so any triggers already there stay.
				var deferredTriggers = _btnBusinessOperationButton.OnClick; 
				 	// A click opens SelectBusinessOperation/Index of the same area in the
				 	// BusinessOperationDialog modal. Closing by the modal is allowed but Esc is
				 	// not. The callback URL, built from the current model key, targets this
				 	// controller's RefreshOperationLookup action.
				 	var open2 = new MVCViewElementOpenPageInModalDialogBoxTrigger	
				{
						ModalDialogId = "BusinessOperationDialog", 
						ScrollBar = false, 
						EscClose = false, 
						ModalClose = true, 
						ShowTitle = true, 
						IframeScrollBar = true, 
						AreaName = AREA_NAME, 
						ControllerName = "SelectBusinessOperation", 
						ActionName = "Index", 
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() 
						{
							// The arguments are evaluated when the button is built: onlyActive is
							// fixed to true, while the model key and the current step's profile
							// name are taken from Model now. Model.CurrentStep.Value must
							// therefore be non-null here.
							Name = "onlyActive", 
							Value= new BooleanValueWrapper(true), 
						}, 
						new MVCViewArgument() 
						{
							Name = "buyerDossierModelKey", 
							Value= (IMVCViewArgumentValue) Model.ModelKey, 
						}, 
						new MVCViewArgument() 
						{
							Name = "profileName", 
							Value= (IMVCViewArgumentValue) Model.CurrentStep.Value.ProfileName, 
						}, 
				}), 
				CallBackUrl = ((MVCHelper.CreateUrl(this.Model.ModelKey.Value,AREA_NAME, "BuyerDossierEditFirstStep", "RefreshOperationLookup", false)))	
				};	deferredTriggers.Add(open2);

				// The action key list holds the same controller and action names as the dialog
				// target above.
				GetServiceActionConfiguration(new List<String>() { "SelectBusinessOperation.Index" }, _btnBusinessOperationButton);

				// The registration name BusinessOperationButton differs from the element Id
				// btnBusinessOperationButton, so a lookup by name uses the former.
				AddViewElementInstance("BusinessOperationButton", _btnBusinessOperationButton);
			}
		}

		/// <summary>
		/// This method initializes the itemSpan composite view element that represents span html element that belongs to
		///collection of items element BusinessOperationAutoComplete1.
		/// </summary>
		public virtual MVCViewSpan InitializeBusinessOperationAutoComplete1ItemOperationNameElement(MVCViewElement parent, OperationModelValueNode item, int rowIdxAutoComplete1 )
		{
		// The row index ends the id, so each row's span has its own id. The
		// identifier name set further down uses the same string, so the span id and the node name
		// stay equal only while both are edited together.
		var _spnItemBusinessOperationAutoComplete1OperationName = new MVCViewSpan(null)
				{
			Controller = this, 
			Id = string.Format("lkpBusinessOperation_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1), 
			ValueNode = delegate 
					{
						// The delegate reads item.Value.Name each time it is invoked, whereas Text
						// below is fixed once when the span is created.
						return item.Value.Name; 
					}, 
			ParentElement = parent, 
			Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
				};
				// The same conditional is evaluated again. When the item has no value or no name,
				// it yields null, the type test fails and no attribute is written.
				if ((item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null) is StringFormatValueWrapper)
				{
				var values = new List<object>();
				var text = (object)(item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null) as StringFormatValueWrapper;
				    foreach(var valueItem in text.Values)
				    {
					values.Add(new {identifier=string.Empty,value = valueItem.HasValue ? valueItem.Value : string.Empty});
				    }
					_spnItemBusinessOperationAutoComplete1OperationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// Only rows whose name exists and is enabled get a node identifier, so disabled or
				// missing names are not linked back to this span's id.
				if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
				{
					MVCViewElementNodeIdentifier _spnItemBusinessOperationAutoComplete1OperationNameIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
					_spnItemBusinessOperationAutoComplete1OperationNameIdentifier.Name = string.Format("lkpBusinessOperation_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1);
					item.Value.Name.NodeId = _spnItemBusinessOperationAutoComplete1OperationNameIdentifier;
				}
				// Unlike the void initializers, this method caches nothing and registers nothing.
				// Each call returns a new span, and the caller must attach it.
				return _spnItemBusinessOperationAutoComplete1OperationName;
		}

		/// <summary>
		/// Method that initializes the instance of type MVCViewTableCell.
		/// </summary>
		public virtual void InitializeBORowCell3Element()
		{
			// Lazy creation as above, so the cell's settings apply only on its first
			// initialization.
			if (this._trBORowTdCell3 == null)
			{
				var current = this;
			// The cell's parent is the _trBORow field read at this moment, and no child elements
			// are created for it here.
			this._trBORowTdCell3 = new MVCViewTableCell(null)	
				{
			Controller = this, 
			Id = "trBORow_tdCell3", 
			CssClass = "Validation", 
			ParentElement = this._trBORow
				};

				// Registered under BORowCell3 while its Id is trBORow_tdCell3.
				AddViewElementInstance("BORowCell3", _trBORowTdCell3);
			}
		}

		/// <summary>
		/// Method that initializes the instance of type MVCViewTableRow.
		/// </summary>
		public virtual void InitializeDossierReferenceRowElement()
		{
			if (this._trDossierReferenceRow == null)
			{
				var current = this;
			// Visibility is a delegate, so it follows
			// Model.CurrentDossier.Value.Reference.IsVisible each time it is read rather than a
			// value copied now.
			this._trDossierReferenceRow = new MVCViewTableRow(null)	
				{
			Controller = this, 
			Id = "trDossierReferenceRow", 
			IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.Reference.IsVisible), 
			ParentElement = this._tblHeaderTable
				};
				// The collection must exist before the three Add calls below.
				_trDossierReferenceRow.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned, so each cell initializer sees a non-null row
				// as its parent. The Add order sets the column order: label cell, field cell, then
				// the third cell.
				InitializeDossierReferenceRowCell1Element();
				 _trDossierReferenceRow.Cells.Add(_trDossierReferenceRowTdCell1);
				InitializeDossierReferenceRowCell2Element();
				 _trDossierReferenceRow.Cells.Add(_trDossierReferenceRowTdCell2);
				InitializeDossierReferenceRowCell3Element();
				 _trDossierReferenceRow.Cells.Add(_trDossierReferenceRowTdCell3);

				AddViewElementInstance("DossierReferenceRow", _trDossierReferenceRow);
			}
		}

		/// <summary>
		/// Method that initializes the instance of type MVCViewTableCell.
		/// </summary>
		public virtual void InitializeDossierReferenceRowCell1Element()
		{
			if (this._trDossierReferenceRowTdCell1 == null)
			{
				var current = this;
			this._trDossierReferenceRowTdCell1 = new MVCViewTableCell(null)	
				{
			Controller = this, 
			Id = "trDossierReferenceRow_tdCell1", 
			CssClass = "Label", 
			ParentElement = this._trDossierReferenceRow
				};
				// The child collection is created here because the cell holds only the label added
				// below.
				this._trDossierReferenceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label initializer reads _trDossierReferenceRowTdCell1 as its parent, which
				// is assigned just above.
				InitializeDossierReferenceGenElement();
				this._trDossierReferenceRowTdCell1.ChildElements.Add(this._lblDossierReferenceGen);

				AddViewElementInstance("DossierReferenceRowCell1", _trDossierReferenceRowTdCell1);
			}
		}

		/// <summary>
		/// Method that initializes the instance of type MVCViewLabel.
		/// </summary>
		public virtual void InitializeDossierReferenceGenElement()
		{
			if (this._lblDossierReferenceGen == null)
			{
				// One wrapper instance is shared as help text, title and text, so all three show
				// the same string.
				var hint = new StringValueWrapper("Dossier Reference");
				var current = this;
			// AssociatedElementId names txtDossierReference, the id of the text box that the
			// second cell holds.
			this._lblDossierReferenceGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblDossierReferenceGen")	
				{
			Controller = this, 
			Id = "lblDossierReferenceGen", 
			ParentElement = this._trDossierReferenceRowTdCell1, 
			HelpText = hint, 
			Title = hint, 
			Text = hint, 
			AssociatedElementId = "txtDossierReference"
				};
				// The label is cast to MVCViewSpan to read Text, and to MVCViewElement below to
				// write the attribute.
				if (((MVCViewSpan)this._lblDossierReferenceGen).Text is StringFormatValueWrapper)
				{
				var values = new List<object>();
				var text = ((MVCViewSpan)this._lblDossierReferenceGen).Text as StringFormatValueWrapper;
				    foreach(var item in text.Values)
				    {
					values.Add(new {identifier=string.Empty,value = item.HasValue ? item.Value : string.Empty});
				    }
					((MVCViewElement)this._lblDossierReferenceGen).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// Registered under DossierReferenceGen while its Id is lblDossierReferenceGen.
				AddViewElementInstance("DossierReferenceGen", _lblDossierReferenceGen);
			}
		}

		/// <summary>
		/// Method that initializes the instance of type MVCViewTableCell.
		/// </summary>
		public virtual void InitializeDossierReferenceRowCell2Element()
		{
			if (this._trDossierReferenceRowTdCell2 == null)
			{
				var current = this;
			// This is the middle cell of the reference row and uses the Field CSS class, which
			// sets it apart from the Label class of the first cell.
			this._trDossierReferenceRowTdCell2 = new MVCViewTableCell(null)	
				{
			Controller = this, 
			Id = "trDossierReferenceRow_tdCell2", 
			CssClass = "Field", 
			ParentElement = this._trDossierReferenceRow
				};
				this._trDossierReferenceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The text box is created through its own initializer, and the field it sets is
				// then added as this cell's only child.
				InitializeDossierReferenceElement();
				this._trDossierReferenceRowTdCell2.ChildElements.Add(this._txtDossierReference);

				// Registering the cell after its child means the text box is already registered
				// when the cell's own entry is added.
				AddViewElementInstance("DossierReferenceRowCell2", _trDossierReferenceRowTdCell2);
			}
		}
	}	// end of partial class
} // end of namespace
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 219
#pragma warning restore 618
#pragma warning restore 1591
#pragma warning restore 1570
#pragma warning restore 1571
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0618
#pragma warning restore 1734
#pragma warning restore 0168
