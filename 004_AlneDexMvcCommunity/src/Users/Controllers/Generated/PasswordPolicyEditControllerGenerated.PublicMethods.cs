/*
 * Builds, on first request, the view-element tree for two fieldsets on the password-policy edit
 * screen: one that lists the portals the policy applies to, and one titled for marketplaces. Each
 * Initialize method does nothing while its backing field is non-null. Otherwise it creates the
 * element with ParentElement pointing at an element that was built earlier, calls the initializer
 * for each child, and adds that child's field to its own collection. Calling a fieldset
 * initializer therefore builds its whole subtree depth-first. The portal list reads the model's
 * current policy and, when it changes, posts back through Ajax.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	///<summary>
	/// A controller model for the Community.Users.PasswordPolicyEdit screen.
	///</summary>
	public abstract partial class PasswordPolicyEditControllerGenerated :  CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditModel>
	{
	
		#region Public methods
		/// <summary>
		/// Builds the portals fieldset. ParentElement takes the value of _trLocationRowTdAFPC7 at
		/// creation, so that cell has to exist first or the fieldset keeps a null parent. One
		/// wrapper instance supplies the help text, title and legend, so changing the caption
		/// changes all three.
		/// </summary>
		public virtual void InitializePAPFSP2GenElement()
		{
		if(_fdsPAPFSP2Gen == null)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sVWtempVar_tooltip_0 = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Policy applied Portals");
			_fdsPAPFSP2Gen = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.PasswordPolicyEdit.fdsPAPFSP2Gen")
			{
				Controller = this,
				Id = "fdsPAPFSP2Gen",
				ParentElement = _trLocationRowTdAFPC7,
				HelpText = sVWtempVar_tooltip_0,
				Title = sVWtempVar_tooltip_0,
				Legend = sVWtempVar_tooltip_0,
				SentenceCode = "Community.Users.PasswordPolicyEdit.fdsPAPFSP2Gen.ScreenElementHelpText",
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
			};

			// The fieldset field is assigned before this call so the table can read it as its
			// parent. The add on the next line relies on this call having set the table field.
			InitializePAPFSP2GenPAPTElement();
			_fdsPAPFSP2Gen.ChildElements.Add(_fdsPAPFSP2GenTblPAPT);


		}
	}
		/// <summary>
		/// Builds the form table and adds its rows in order: row 1 holds the explanatory text and
		/// row 2 holds the portal list. Swapping the two add calls swaps the rows on screen.
		/// </summary>
		public virtual void InitializePAPFSP2GenPAPTElement()
		{
		if(_fdsPAPFSP2GenTblPAPT == null)
		{
			_fdsPAPFSP2GenTblPAPT = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
			{
				Controller = this,
				Id = "fdsPAPFSP2Gen_tblPAPT",
				CssClass = "Form",
				ParentElement = _fdsPAPFSP2Gen,
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
			};

			InitializePAPFSP2GenPAPTPAPR1Element();
			_fdsPAPFSP2GenTblPAPT.ChildElements.Add(_fdsPAPFSP2GenTblPAPTTrPAPR1);

			InitializePAPFSP2GenPAPTPAPR2Element();
			_fdsPAPFSP2GenTblPAPT.ChildElements.Add(_fdsPAPFSP2GenTblPAPTTrPAPR2);


		}
	}
		/// <summary>
		/// Builds row 1, which has a single cell. The row is assigned before the cell is
		/// initialized so the cell's ParentElement is not null.
		/// </summary>
		public virtual void InitializePAPFSP2GenPAPTPAPR1Element()
		{
		if(_fdsPAPFSP2GenTblPAPTTrPAPR1 == null)
		{
			_fdsPAPFSP2GenTblPAPTTrPAPR1 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR1",
				ParentElement = _fdsPAPFSP2GenTblPAPT,
				Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
			};

			InitializePAPFSP2GenPAPTPAPR1PAPC1Element();
			_fdsPAPFSP2GenTblPAPTTrPAPR1.Cells.Add(_fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1);


		}
	}
		/// <summary>
		/// Builds the left-aligned cell of row 1. The icon is added before the label, so the image
		/// is placed ahead of the text in the child collection.
		/// </summary>
		public virtual void InitializePAPFSP2GenPAPTPAPR1PAPC1Element()
		{
		if(_fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1 == null)
		{
			_fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR1_tdPAPC1",
				CssClass = "AlignLeft",
				ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR1,
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
			};

			InitializeInfsysaRixElement();
			_fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1.ChildElements.Add(_imgInfsysaRix);

			InitializeTheSelectedPortalsAreWhereThisGenElement();
			_fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1.ChildElements.Add(_lblTheSelectedPortalsAreWhereThisGen);


		}
	}

	/// <summary>
	/// Builds the information icon. Its source is the URL that GenerateContentUrl returns for the
	/// relative image path, worked out once when the element is first created.
	/// </summary>
	public virtual void InitializeInfsysaRixElement()
		{
		if(_imgInfsysaRix == null)
		{
			_imgInfsysaRix = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
			{
				Controller = this,
				Id = "imgInfsysaRix",
				ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png")),
			};


		}
	}

		/// <summary>
		/// Builds the explanatory label. As with the fieldset, one wrapper supplies its help text,
		/// title and display text.
		/// </summary>
		public virtual void InitializeTheSelectedPortalsAreWhereThisGenElement()
	{
		if(_lblTheSelectedPortalsAreWhereThisGen == null)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sVWtempVar_tooltip_0 = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("  The selected Portals are where this Policy will be applied. If no Portals are selected the Policy will be applied to all Portals.");
			_lblTheSelectedPortalsAreWhereThisGen = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.PasswordPolicyEdit.lblTheSelectedPortalsAreWhereThisGen")
			{
				Controller = this,
				Id = "lblTheSelectedPortalsAreWhereThisGen",
				ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1,
				HelpText = sVWtempVar_tooltip_0,
				Title = sVWtempVar_tooltip_0,
				Text = sVWtempVar_tooltip_0
			};

			// Checking if speech keys will exist
			if(_lblTheSelectedPortalsAreWhereThisGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// When the label text is a format wrapper, each format value becomes a pair with
				// an empty first item. The second item is the value, or an empty string when that
				// value is absent. The list is then serialized into the data-sentencevalues HTML
				// attribute. For example, values "a" and a missing value give the pairs ("", "a")
				// and ("", "").
				var sentenceValues = new System.Collections.Generic.List<object>();

				var fmtVw = _lblTheSelectedPortalsAreWhereThisGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				foreach(var value in fmtVw.Values)
				{
					sentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
				}

				_lblTheSelectedPortalsAreWhereThisGen.Attributes[ "data-sentencevalues"] = 
					Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
			}



		}
	}
		/// <summary>
		/// Builds row 2, which holds one cell for the portal list. Like row 1, the row is assigned
		/// before its cell is created.
		/// </summary>
		public virtual void InitializePAPFSP2GenPAPTPAPR2Element()
		{
		if(_fdsPAPFSP2GenTblPAPTTrPAPR2 == null)
		{
			_fdsPAPFSP2GenTblPAPTTrPAPR2 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR2",
				ParentElement = _fdsPAPFSP2GenTblPAPT,
				Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
			};

			InitializePAPFSP2GenPAPTPAPR2PAPC2Element();
			_fdsPAPFSP2GenTblPAPTTrPAPR2.Cells.Add(_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2);


		}
	}
		/// <summary>
		/// Builds the row 2 cell and places the portal add/remove list in it as the only child.
		/// </summary>
		public virtual void InitializePAPFSP2GenPAPTPAPR2PAPC2Element()
		{
		if(_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2 == null)
		{
			_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2",
				ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR2,
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
			};

			InitializePAPFSP2GenPAPTPAPR2PAPC2PortalsElement();
			_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2.ChildElements.Add(_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals);


		}
	}

	/// <summary>
	/// Builds the portal add/remove list. ValueNode is a lambda, so the current policy's PortalsIds
	/// is read when the library evaluates it, not here. The item creator produces one option per
	/// entry in Model.Portals, using the portal name as text and its Id as value.
	/// </summary>
	public virtual void InitializePAPFSP2GenPAPTPAPR2PAPC2PortalsElement()
	{
		if(_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals == null)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sVWtempVar_tooltip_0 = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			var thisContrVar = this;
			_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList("Community.Users.PasswordPolicyEdit.fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2_arlPortals")
				{
					Controller = this,
					Id = "fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2_arlPortals",
					Name = "fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2_arlPortals",
					ValueNode = () => Model.CurrentPasswordPolicy.Value.PortalsIds,
					CssClass = "MVCViewListBox",
					ParentElement = _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2,
					HelpText = sVWtempVar_tooltip_0,
					Title = sVWtempVar_tooltip_0,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode, AlneDex.Mvc.Community.Administration.Models.PortalModel>(Model.Portals, (AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode item) => {
							// An option is selected only when the policy's PortalsIds has a value
							// and contains an entry equal to this portal's Id. For example, with
							// PortalsIds holding 3 and 7, portal 7 is selected and portal 5 is
							// not. When PortalsIds has no value, no option is selected.
							return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null)
							{
								Text = (item as AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode).Value.Name,
								Value = (item as AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode).Value.Id,
								Selected = (Model.CurrentPasswordPolicy.Value as AlneDex.Mvc.Community.Users.Models.PasswordPolicyModel).PortalsIds.HasValue && (Model.CurrentPasswordPolicy.Value as AlneDex.Mvc.Community.Users.Models.PasswordPolicyModel).PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals((item as AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode).Value.Id.Value)),
							};
						}
					),
				}
			// After construction, a change in the list adds an Ajax postback trigger to the
			// SetMarketplaces action of this area and controller. The form is submitted, not
			// bypassed, and it is blocked while the request runs.
			;

			(thisContrVar._fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals as Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement).OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){
				AreaName = AreaName, 
				ControllerName = ControllerName, 
				BypassFormSubmit = false, 
				ActionName = "SetMarketplaces", 
				UseAjax = true, 
				BlockForm = true});
			
			// NodeId is set only when a current policy exists and its PortalsIds node is non-null
			// and enabled. The conditions are checked left to right, so Value is never read when
			// HasValue is false. The identifier wraps the PortalsIds node and gets the same name
			// as the list element.
			if(Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.PortalsIds != null && (Model.CurrentPasswordPolicy.Value as AlneDex.Mvc.Community.Users.Models.PasswordPolicyModel).PortalsIds.IsEnabled)
			{
				var sIVWtempVar_NodeId_2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.PortalsIds as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode);
				sIVWtempVar_NodeId_2.Name = "fdsPAPFSP2Gen_tblPAPT_trPAPR2_tdPAPC2_arlPortals";
				(_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals as Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement).NodeId = sIVWtempVar_NodeId_2;
			}
			
			// Hands the service action key PasswordPolicyEdit.SetMarketplaces and the list element
			// to the base class configuration. This runs on every first build, whether or not
			// NodeId was set above.
			base.GetServiceActionConfiguration(new string[]{  "PasswordPolicyEdit.SetMarketplaces" }, _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals as Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement);
		}
	}

		/// <summary>
		/// Builds the marketplaces fieldset in the same way as the portals one. It has the same
		/// parent cell, one wrapper for help text, title and legend, and a single table child.
		/// </summary>
		public virtual void InitializePAMFSP2GenElement()
		{
		if(_fdsPAMFSP2Gen == null)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sVWtempVar_tooltip_0 = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Policy applied Marketplaces");
			_fdsPAMFSP2Gen = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.PasswordPolicyEdit.fdsPAMFSP2Gen")
			{
				Controller = this,
				Id = "fdsPAMFSP2Gen",
				ParentElement = _trLocationRowTdAFPC7,
				HelpText = sVWtempVar_tooltip_0,
				Title = sVWtempVar_tooltip_0,
				Legend = sVWtempVar_tooltip_0,
				SentenceCode = "Community.Users.PasswordPolicyEdit.fdsPAMFSP2Gen.ScreenElementHelpText",
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
			};

			// As with the portals fieldset, the field is assigned before the table is initialized
			// so the table's ParentElement is not null.
			InitializePAMFSP2GenPAMTElement();
			_fdsPAMFSP2Gen.ChildElements.Add(_fdsPAMFSP2GenTblPAMT);


		}
	}
		/// <summary>
		/// Builds the marketplaces form table and adds row 1 and then row 2. Each row initializer
		/// must assign its field, because the add that follows it reads that field directly.
		/// </summary>
		public virtual void InitializePAMFSP2GenPAMTElement()
		{
		if(_fdsPAMFSP2GenTblPAMT == null)
		{
			_fdsPAMFSP2GenTblPAMT = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
			{
				Controller = this,
				Id = "fdsPAMFSP2Gen_tblPAMT",
				CssClass = "Form",
				ParentElement = _fdsPAMFSP2Gen,
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
			};

			InitializePAMFSP2GenPAMTPAMR1Element();
			_fdsPAMFSP2GenTblPAMT.ChildElements.Add(_fdsPAMFSP2GenTblPAMTTrPAMR1);

			InitializePAMFSP2GenPAMTPAMR2Element();
			_fdsPAMFSP2GenTblPAMT.ChildElements.Add(_fdsPAMFSP2GenTblPAMTTrPAMR2);


		}
	}
	#endregion
	}
}
