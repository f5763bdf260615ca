/*
 * Lazily builds the view elements for rows 7 and 8 of a details header table. Each row has a label
 * cell, a field cell and a validation cell. Every Initialize method returns early once its backing
 * field is set, so repeat calls reuse the same instance. Otherwise it creates the element with
 * this controller, an Id and a ParentElement taken from the already-built parent field, then calls
 * its children's initializers and adds each result to its own collection. Because ParentElement is
 * read when the child is constructed, a parent must be created before its children are
 * initialized, which is the order the row and cell methods follow. The field elements read the
 * current revision date and author from Model.CurrentCatalog.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
	
	/// <summary>
	/// Controller generated from 'BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit'
	/// </summary>
	public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel>
	{
		
		
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Builds the row 7 label; its ParentElement reads the row 7 label cell field, so this
		/// should run from that cell's initializer after the cell exists.
		/// </summary>
		public virtual void InitializeCurrentRevisionDateAndTimeGenElement()
		{
			if(this._lblCurrentRevisionDateAndTimeGen == null)
			{
				// One wrapper instance is shared as help text, title and visible text, so all
				// three show the same caption.
				StringValueWrapper lblCurrentRevisionDateAndTimeGenHelpText = new StringValueWrapper("Current Revision Date and Time");
				this._lblCurrentRevisionDateAndTimeGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.lblCurrentRevisionDateAndTimeGen")
				{
					Controller = this,
					Id = "lblCurrentRevisionDateAndTimeGen",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1,
					HelpText = lblCurrentRevisionDateAndTimeGenHelpText,
					Title = lblCurrentRevisionDateAndTimeGenHelpText,
					Text = lblCurrentRevisionDateAndTimeGenHelpText
				};

				// The branch runs only if Text is a StringFormatValueWrapper. When it does, each
				// format value becomes a { Name, Value } pair in the data-sentencevalues HTML
				// attribute. For example, values "A" and one missing value serialize as pairs with
				// Value "A" and an empty string.
				if(this._lblCurrentRevisionDateAndTimeGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceParams;
					StringFormatValueWrapper swSentence;

					sentenceParams = new List<object>();
					swSentence = this._lblCurrentRevisionDateAndTimeGen.Text as StringFormatValueWrapper;

					foreach (var v in swSentence.Values)
					{
						sentenceParams.Add(new
							{
								Name = string.Empty,
								Value = v.HasValue ? v.Value : string.Empty
							});
					}

					this._lblCurrentRevisionDateAndTimeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParams);
				}
			}
		}
		
		/// <summary>
		/// Creates the row 7 field cell with an empty child collection, then fills it with the
		/// revision date span. The span is built after the cell is assigned so that the span's
		/// ParentElement is not null.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow7Cell2Element()
		{
			if(this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7,
					ChildElements = new MVCViewElementCollection()
				};
				
				InitializeDetailsP2GenHeaderTableRow7Cell2CurrentRevisionDateTimeElement();
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime);
			}
		}
		
		public virtual void InitializeDetailsP2GenHeaderTableRow7Cell2CurrentRevisionDateTimeElement()
		{
			if(this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime == null)
			{
				// ValueNode is a lambda, so CurrentCatalog.Value is read each time it is invoked,
				// not at construction.
				this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2_spnCurrentRevisionDateTime",
					ValueNode = () => this.Model.CurrentCatalog.Value.CurrentRevisionDateTime,
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2,
				};

				// Text gets the revision date node only when the catalog exists and the date has a
				// value; otherwise Text is null and the sentence-values branch below is skipped.
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime.Text = (this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.CurrentRevisionDateTime.HasValue) ? this.Model.CurrentCatalog.Value.CurrentRevisionDateTime : null;

				if(this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime.Text is StringFormatValueWrapper)
				{
					List<object> sentenceParams;
					StringFormatValueWrapper swSentence;

					sentenceParams = new List<object>();
					swSentence = this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime.Text as StringFormatValueWrapper;

					foreach (var v in swSentence.Values)
					{
						sentenceParams.Add(new
							{
								Name = string.Empty,
								Value = v.HasValue ? v.Value : string.Empty
							});
					}

					this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParams);
				}

				// When the catalog and date node exist and the node is enabled, the node gets a
				// NodeId named after this span's Id, linking the model node to the rendered
				// element. Disabled or missing nodes keep their existing NodeId.
				if(this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.CurrentRevisionDateTime != null && this.Model.CurrentCatalog.Value.CurrentRevisionDateTime.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.CurrentRevisionDateTime);
					identifier.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2_spnCurrentRevisionDateTime";
					this.Model.CurrentCatalog.Value.CurrentRevisionDateTime.NodeId = identifier;
				}
			}
		}
		
		/// <summary>
		/// The validation cell gets no child collection; it is created only once, guarded by the
		/// null check on the single following statement.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow7Cell3Element()
		{
			if(this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 == null)
				this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7
				};
		}
		
		/// <summary>
		/// Builds row 8 and appends its three cells in label, field, validation order. That call
		/// order is the order in which the cells are added to Cells.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow8Element()
		{
			if(this._fdsDetailsP2GenTblHeaderTableTrRow8 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow8 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8",
					ParentElement = _fdsDetailsP2GenTblHeaderTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				InitializeDetailsP2GenHeaderTableRow8Cell1Element();
				_fdsDetailsP2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell1);
				InitializeDetailsP2GenHeaderTableRow8Cell2Element();
				_fdsDetailsP2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2);
				InitializeDetailsP2GenHeaderTableRow8Cell3Element();
				_fdsDetailsP2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell3);
			}
		}
		
		/// <summary>
		/// Creates the row 8 label cell, then builds the author label and adds it as the cell's
		/// only child.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow8Cell1Element()
		{
			if(this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8,
					ChildElements = new MVCViewElementCollection()
				};
				
				InitializeCurrentRevisionAuthorGenElement();
				_fdsDetailsP2GenTblHeaderTableTrRow8TdCell1.ChildElements.Add(_lblCurrentRevisionAuthorGen);
			}
		}
		
		/// <summary>
		/// Same pattern as the row 7 label, with the caption "Current Revision Author" and the row
		/// 8 label cell as parent.
		/// </summary>
		public virtual void InitializeCurrentRevisionAuthorGenElement()
		{
			if(this._lblCurrentRevisionAuthorGen == null)
			{
				StringValueWrapper lblCurrentRevisionAuthorGenHelpText = new StringValueWrapper("Current Revision Author");
				this._lblCurrentRevisionAuthorGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.lblCurrentRevisionAuthorGen")
				{
					Controller = this,
					Id = "lblCurrentRevisionAuthorGen",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1,
					HelpText = lblCurrentRevisionAuthorGenHelpText,
					Title = lblCurrentRevisionAuthorGenHelpText,
					Text = lblCurrentRevisionAuthorGenHelpText
				};

				if(this._lblCurrentRevisionAuthorGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceParams;
					StringFormatValueWrapper swSentence;

					sentenceParams = new List<object>();
					swSentence = this._lblCurrentRevisionAuthorGen.Text as StringFormatValueWrapper;

					foreach (var v in swSentence.Values)
					{
						sentenceParams.Add(new
							{
								Name = string.Empty,
								Value = v.HasValue ? v.Value : string.Empty
							});
					}

					this._lblCurrentRevisionAuthorGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParams);
				}
			}
		}
		
		/// <summary>
		/// Creates the row 8 field cell and adds the user identification content zone as its single
		/// child.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow8Cell2Element()
		{
			if(this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8,
					ChildElements = new MVCViewElementCollection()
				};
				
				InitializeDetailsP2GenHeaderTableRow8Cell2UserIdentificationElement();
				_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification);
			}
		}
		
		/// <summary>
		/// Configures a content zone in Async mode that targets the BusinessCard action of
		/// CommonLibrary.Businesscards.UserBusinessCard. It passes three arguments: the author
		/// code, the current user's language and the current user's culture.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow8Cell2UserIdentificationElement()
		{
			if(this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification = new MVCViewContentZone()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell2_ctzUserIdentification",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2,
					Mode = ContentZoneModeEnum.Async,
					MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard",
					ActionName = "BusinessCard",
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument
						{
							// The author code is read from CurrentCatalog.Value when the zone is
							// constructed, so CurrentCatalog must hold a value by then.
							Name = "code",
							Value = this.Model.CurrentCatalog.Value.CurrentRevisionAuthorCode
						},
						new MVCViewArgument
						{
							Name = "currentLanguage",
							Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
						}
						,
						new MVCViewArgument
						{
							Name = "currentCulture",
							Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
						}
					}
				};

				// After construction, the zone and the action name "UserBusinessCard.BusinessCard"
				// are passed to GetServiceActionConfiguration.
				this.GetServiceActionConfiguration
				(
					new List<string>
					{
						"UserBusinessCard.BusinessCard"
					}, 
					this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification
				);
			}
		}
		
		/// <summary>
		/// Row 8 validation cell; like row 7's, it has no child collection and no children are
		/// added.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow8Cell3Element()
		{
			if(this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 == null)
				this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8
				};
		}
	}
}
