/*
 * Builds, on demand, one branch of the view-element tree for a screen that selects users as
 * recipients. The branch holds a row cell containing a titled field set, and inside it a form
 * table with two rows. The first row has a filter text box bound to Model.FilterText and a button
 * that posts back to FilterUsers; the second row is a single cell spanning both columns that holds
 * _grdUsersList. Each initializer builds its element only while its field is null, points
 * ParentElement at the parent's field, then runs its children's initializers and appends them, so
 * calling a parent builds the whole subtree beneath it. ParentElement is read from the parent
 * field at construction time, so children must be initialized after their parent's field is
 * assigned.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Sentences;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.ReferenceData.Mvc.Generated;
using Fenlalio.Translator.Mvc.Model;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Extensions;
using Newtonsoft.Json;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	///  Base class for MVC Controller ChooseOwnersControllerGenerated class. (Area: Users)
	/// </summary>
	public abstract partial class ChooseOwnersControllerGenerated : CommunityControllerBase<ChooseOwnersModel>
	{
		/// <summary>
		/// Leaves the cell without a ChildElements collection; it is linked to _trRowSelectUser,
		/// which is null here unless that row was built first.
		/// </summary>
		public virtual void InitializeRowSelectUserCell1Element()
		{
			if (_trRowSelectUserTdCell1 == null)
			{
				_trRowSelectUserTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"trRowSelectUser_tdCell1",
					ParentElement = _trRowSelectUser
				};
			}
		}

		public virtual void InitializeRowSelectUserCell2Element()
		{
			if (_trRowSelectUserTdCell2 == null)
			{
				_trRowSelectUserTdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"trRowSelectUser_tdCell2",
					ParentElement = _trRowSelectUser,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Runs after the cell field is assigned, so the field set's ParentElement picks up
				// this cell. If the field set was built earlier by a direct call, it keeps the
				// ParentElement it had then and is only appended here.
				InitializeSelectRecipient1P2GenElement();
				_trRowSelectUserTdCell2.ChildElements.Add(_fdsSelectRecipient1P2Gen);
			}
		}

		public virtual void InitializeSelectRecipient1P2GenElement()
		{
			if (_fdsSelectRecipient1P2Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same text.
				var screenTitle = new StringValueWrapper(@"Select users as recipients");
				_fdsSelectRecipient1P2Gen = new MVCViewFieldSet("Community.Users.ChooseOwners.fdsSelectRecipient1P2Gen")
				{
					Controller = this,
					Id = @"fdsSelectRecipient1P2Gen",
					ParentElement = _trRowSelectUserTdCell2,
					HelpText = screenTitle,
					Title = screenTitle,
					Legend = screenTitle,
					SentenceCode = "Community.Users.ChooseOwners.fdsSelectRecipient1P2Gen.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeSelectRecipient1P2GenSelectRecipientElement();
				_fdsSelectRecipient1P2Gen.ChildElements.Add(_fdsSelectRecipient1P2GenTblSelectRecipient);
			}
		}

		public virtual void InitializeSelectRecipient1P2GenSelectRecipientElement()
		{
			if (_fdsSelectRecipient1P2GenTblSelectRecipient == null)
			{
				_fdsSelectRecipient1P2GenTblSelectRecipient = new MVCViewTable
				{
					Controller = this,
					Id = @"fdsSelectRecipient1P2Gen_tblSelectRecipient",
					CssClass = "Form",
					ParentElement = _fdsSelectRecipient1P2Gen,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The order of the two adds fixes the row order: the filter row renders above the
				// grid row.
				InitializeSelectRecipient1P2GenSelectRecipientRow1Element();
				_fdsSelectRecipient1P2GenTblSelectRecipient.ChildElements.Add(_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1);
				InitializeSelectRecipient1P2GenSelectRecipientRow2Element();
				_fdsSelectRecipient1P2GenTblSelectRecipient.ChildElements.Add(_fdsSelectRecipient1P2GenTblSelectRecipientTrRow2);
			}
		}

		public virtual void InitializeSelectRecipient1P2GenSelectRecipientRow1Element()
		{
			if (_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1 == null)
			{
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = @"fdsSelectRecipient1P2Gen_tblSelectRecipient_trRow1",
					ParentElement = _fdsSelectRecipient1P2GenTblSelectRecipient,
					Cells = new MVCViewTableCellCollection()
				};
				// The text-box cell is added before the button cell, so the filter input sits to
				// the left of the button.
				InitializeSelectRecipient1P2GenSelectRecipientRow1Cell1Element();
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1.Cells.Add(_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell1);
				InitializeSelectRecipient1P2GenSelectRecipientRow1Cell2Element();
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1.Cells.Add(_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell2);
			}
		}

		public virtual void InitializeSelectRecipient1P2GenSelectRecipientRow1Cell1Element()
		{
			if (_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell1 == null)
			{
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsSelectRecipient1P2Gen_tblSelectRecipient_trRow1_tdCell1",
					ParentElement = _fdsSelectRecipient1P2GenTblSelectRecipientTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeFilterText1GenElement();
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell1.ChildElements.Add(_txtFilterText1Gen);
			}
		}

		public virtual void InitializeFilterText1GenElement()
		{
			if (_txtFilterText1Gen == null)
			{
				// Help text and title of the text box are an empty wrapper, unlike the button
				// below, which carries a caption.
				var text = new StringValueWrapper(@"");
				// Value takes Model.FilterText once, at build time, while the ValueNode lambda
				// reads Model.FilterText again each time it is invoked.
				_txtFilterText1Gen = new MVCViewTextBox("Community.Users.ChooseOwners.txtFilterText1Gen")
				{
					Controller = this,
					Id = @"txtFilterText1Gen",
					Name = @"txtFilterText1Gen",
					ValueNode = () => Model.FilterText,
					ParentElement = _fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell1,
					HelpText = text,
					Title = text,
					Value = Model.FilterText,
				};
				// A node identifier named after the text box is attached only when FilterText
				// exists and is enabled; otherwise FilterText.NodeId is left as it was.
				if (!ReferenceEquals(Model.FilterText, null) && Model.FilterText.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FilterText)
					{
						Name = @"txtFilterText1Gen",
					};
					Model.FilterText.NodeId = nodeIdentifier;
				}
			}
		}

		public virtual void InitializeSelectRecipient1P2GenSelectRecipientRow1Cell2Element()
		{
			if (_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell2 == null)
			{
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsSelectRecipient1P2Gen_tblSelectRecipient_trRow1_tdCell2",
					ParentElement = _fdsSelectRecipient1P2GenTblSelectRecipientTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeFilterUsersGenElement();
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell2.ChildElements.Add(_btnFilterUsersGen);
			}
		}

		public virtual void InitializeFilterUsersGenElement()
		{
			if (_btnFilterUsersGen == null)
			{
				var text = new StringValueWrapper(@"Filter Users");
				_btnFilterUsersGen = new MVCViewButton("Community.Users.ChooseOwners.btnFilterUsersGen")
				{
					Controller = this,
					Id = @"btnFilterUsersGen",
					ParentElement = _fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell2,
					HelpText = text,
					Title = text,
					Text = text,
				};
				// This branch runs only if Text is a StringFormatValueWrapper. Each of its values
				// becomes an object with an empty Key, and any missing value becomes an empty
				// string. For example, values "a" and an unset one produce
				// [{Key:"",Value:"a"},{Key:"",Value:""}], stored in the data-sentencevalues
				// attribute.
				if (_btnFilterUsersGen.Text is StringFormatValueWrapper sentenceFormatWrapper)
				{
					var sentenceValues = new List<object>();
					foreach (var wrapper in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}

					_btnFilterUsersGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// On click, the form is submitted by Ajax to the FilterUsers action of this
				// controller and area. BypassFormSubmit is false, so the form is sent, and
				// BlockForm is true, so the form is blocked while the request runs.
				_btnFilterUsersGen.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "FilterUsers",
					UseAjax = true,
					BlockForm = true
				});
				// Called after the click trigger is attached, passing the action key and the
				// button.
				GetServiceActionConfiguration(new[] { "ChooseOwners.FilterUsers" }, _btnFilterUsersGen);
			}
		}

		public virtual void InitializeSelectRecipient1P2GenSelectRecipientRow2Element()
		{
			if (_fdsSelectRecipient1P2GenTblSelectRecipientTrRow2 == null)
			{
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow2 = new MVCViewTableRow
				{
					Controller = this,
					Id = @"fdsSelectRecipient1P2Gen_tblSelectRecipient_trRow2",
					ParentElement = _fdsSelectRecipient1P2GenTblSelectRecipient,
					Cells = new MVCViewTableCellCollection()
				};
				// The second row gets a single cell; its column span lines it up with the two
				// cells of the first row.
				InitializeSelectRecipient1P2GenSelectRecipientRow2Cell1Element();
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow2.Cells.Add(_fdsSelectRecipient1P2GenTblSelectRecipientTrRow2TdCell1);
			}
		}

		public virtual void InitializeSelectRecipient1P2GenSelectRecipientRow2Cell1Element()
		{
			if (_fdsSelectRecipient1P2GenTblSelectRecipientTrRow2TdCell1 == null)
			{
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow2TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"fdsSelectRecipient1P2Gen_tblSelectRecipient_trRow2_tdCell1",
					ParentElement = _fdsSelectRecipient1P2GenTblSelectRecipientTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					ColumnSpan = new IntValueWrapper(2)
				};
				// The grid is appended after the cell exists, so the grid's initializer can
				// reference this cell as its parent.
				InitializeUsersListElement();
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow2TdCell1.ChildElements.Add(_grdUsersList);
				_fdsSelectRecipient1P2GenTblSelectRecipientTrRow2TdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
	}
}
