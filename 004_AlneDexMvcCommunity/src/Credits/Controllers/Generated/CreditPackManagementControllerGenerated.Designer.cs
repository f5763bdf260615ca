using System.Web;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	public abstract partial class CreditPackManagementControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<CreditPackManagementModel>
	{
		#region Element Initializations
		
		public virtual void InitializeOneOrMoreWords2SearchElement()
		{
			if(_txtOneOrMoreWords2Search == null)
			{
				var tooltip = new StringValueWrapper("");
				
				_txtOneOrMoreWords2Search = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtOneOrMoreWords2Search"){Id = "txtOneOrMoreWords2Search", Name = "txtOneOrMoreWords2Search", ValueNode = () => { return Model.SearchCriteria.Value.OneOrMoreWords2Search; }, HelpText = tooltip, Title = tooltip, Value = Model.SearchCriteria.Value.OneOrMoreWords2Search, MaxLength = 200  };
				_txtOneOrMoreWords2Search.Controller = this;
				
				MVCViewElementNodeIdentifier txtOneOrMoreWords2SearchIdentifier = null;
				txtOneOrMoreWords2SearchIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OneOrMoreWords2Search);
				txtOneOrMoreWords2SearchIdentifier.Name = "txtOneOrMoreWords2Search";
				Model.SearchCriteria.Value.OneOrMoreWords2Search.NodeId = txtOneOrMoreWords2SearchIdentifier;
				txtOneOrMoreWords2SearchIdentifier.Label = new StringValueWrapper("...one or more of these words");

				var _txtOneOrMoreWords2SearchLabel = new MVCViewLabel("Community.Credits.CreditPackManagement.txtOneOrMoreWords2Search"){Id = "OneOrMoreWords2SearchLabel", Controller = this, Text = txtOneOrMoreWords2SearchIdentifier.Label};
				_txtOneOrMoreWords2Search.AssociatedLabel = _txtOneOrMoreWords2SearchLabel;

				ViewData["txtOneOrMoreWords2Search"] = _txtOneOrMoreWords2Search;
			}
		}
		
		
		public virtual void InitializeWordsToExclude2SearchElement()
		{
			if(_txtWordsToExclude2Search == null)
			{
				var tooltip = new StringValueWrapper("");
				
				_txtWordsToExclude2Search = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtWordsToExclude2Search"){Id = "txtWordsToExclude2Search", Name = "txtWordsToExclude2Search", ValueNode = () => { return Model.SearchCriteria.Value.WordsToExclude2Search; }, HelpText = tooltip, Title = tooltip, Value = Model.SearchCriteria.Value.WordsToExclude2Search, MaxLength = 200  };
				_txtWordsToExclude2Search.Controller = this;
				
				MVCViewElementNodeIdentifier txtWordsToExclude2SearchIdentifier = null;
				txtWordsToExclude2SearchIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.WordsToExclude2Search);
				txtWordsToExclude2SearchIdentifier.Name = "txtWordsToExclude2Search";
				Model.SearchCriteria.Value.WordsToExclude2Search.NodeId = txtWordsToExclude2SearchIdentifier;
				txtWordsToExclude2SearchIdentifier.Label = new StringValueWrapper("...none of these words");

				var _txtWordsToExclude2SearchLabel = new MVCViewLabel("Community.Credits.CreditPackManagement.txtWordsToExclude2Search"){Id = "WordsToExclude2SearchLabel", Controller = this, Text = txtWordsToExclude2SearchIdentifier.Label};
				_txtWordsToExclude2Search.AssociatedLabel = _txtWordsToExclude2SearchLabel;

				ViewData["txtWordsToExclude2Search"] = _txtWordsToExclude2Search;
			}
		}
		
		
		public virtual void InitializePackNameElement()
		{
			if(_txtPackName == null)
			{
				var tooltip = new StringValueWrapper("");
				
				_txtPackName = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtPackName"){Id = "txtPackName", Name = "txtPackName", ValueNode = () => { return Model.SearchCriteria.Value.PackName; }, HelpText = tooltip, Title = tooltip, Value = Model.SearchCriteria.Value.PackName, MaxLength = 200  };
				_txtPackName.Controller = this;
				
				MVCViewElementNodeIdentifier txtPackNameIdentifier = null;
				txtPackNameIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PackName);
				txtPackNameIdentifier.Name = "txtPackName";
				Model.SearchCriteria.Value.PackName.NodeId = txtPackNameIdentifier;
				txtPackNameIdentifier.Label = new StringValueWrapper("Pack Name");

				var _txtPackNameLabel = new MVCViewLabel("Community.Credits.CreditPackManagement.txtPackName"){Id = "PackNameLabel", Controller = this, Text = txtPackNameIdentifier.Label};
				_txtPackName.AssociatedLabel = _txtPackNameLabel;

				ViewData["txtPackName"] = _txtPackName;
			}
		}
		
		
		public virtual void InitializeDescriptionElement()
		{
			if(_txtDescription == null)
			{
				var tooltip = new StringValueWrapper("");
				
				_txtDescription = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtDescription"){Id = "txtDescription", Name = "txtDescription", ValueNode = () => { return Model.SearchCriteria.Value.Description; }, HelpText = tooltip, Title = tooltip, Value = Model.SearchCriteria.Value.Description, MaxLength = 200  };
				_txtDescription.Controller = this;
				
				MVCViewElementNodeIdentifier txtDescriptionIdentifier = null;
				txtDescriptionIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
				txtDescriptionIdentifier.Name = "txtDescription";
				Model.SearchCriteria.Value.Description.NodeId = txtDescriptionIdentifier;
				txtDescriptionIdentifier.Label = new StringValueWrapper("Description");

				var _txtDescriptionLabel = new MVCViewLabel("Community.Credits.CreditPackManagement.txtDescription"){Id = "DescriptionLabel", Controller = this, Text = txtDescriptionIdentifier.Label};
				_txtDescription.AssociatedLabel = _txtDescriptionLabel;

				ViewData["txtDescription"] = _txtDescription;
			}
		}
		
		
		public virtual void InitializeNrCreditsLowerElement()
		{
			if(_txtNrCreditsLower == null)
			{
				var tooltip = new StringValueWrapper("");
				
				_txtNrCreditsLower = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtNrCreditsLower"){Id = "txtNrCreditsLower", Name = "txtNrCreditsLower", ValueNode = () => { return Model.SearchCriteria.Value.NrCreditsLower; }, HelpText = tooltip, Title = tooltip, Value = Model.SearchCriteria.Value.NrCreditsLower, MaxLength = 20  };
				_txtNrCreditsLower.Controller = this;
				
				MVCViewElementNodeIdentifier txtNrCreditsLowerIdentifier = null;
				txtNrCreditsLowerIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.NrCreditsLower);
				txtNrCreditsLowerIdentifier.Name = "txtNrCreditsLower";
				Model.SearchCriteria.Value.NrCreditsLower.NodeId = txtNrCreditsLowerIdentifier;
				txtNrCreditsLowerIdentifier.Label = new StringValueWrapper("Nr Credits From");

				var _txtNrCreditsLowerLabel = new MVCViewLabel("Community.Credits.CreditPackManagement.txtNrCreditsLower"){Id = "NrCreditsLowerLabel", Controller = this, Text = txtNrCreditsLowerIdentifier.Label};
				_txtNrCreditsLower.AssociatedLabel = _txtNrCreditsLowerLabel;

				ViewData["txtNrCreditsLower"] = _txtNrCreditsLower;
			}
		}
		
		
		public virtual void InitializeNrCreditsUpperElement()
		{
			if(_txtNrCreditsUpper == null)
			{
				var tooltip = new StringValueWrapper("");
				
				_txtNrCreditsUpper = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtNrCreditsUpper"){Id = "txtNrCreditsUpper", Name = "txtNrCreditsUpper", ValueNode = () => { return Model.SearchCriteria.Value.NrCreditsUpper; }, HelpText = tooltip, Title = tooltip, Value = Model.SearchCriteria.Value.NrCreditsUpper, MaxLength = 20  };
				_txtNrCreditsUpper.Controller = this;
				
				MVCViewElementNodeIdentifier txtNrCreditsUpperIdentifier = null;
				txtNrCreditsUpperIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.NrCreditsUpper);
				txtNrCreditsUpperIdentifier.Name = "txtNrCreditsUpper";
				Model.SearchCriteria.Value.NrCreditsUpper.NodeId = txtNrCreditsUpperIdentifier;
				txtNrCreditsUpperIdentifier.Label = new StringValueWrapper("Nr Credits To");

				var _txtNrCreditsUpperLabel = new MVCViewLabel("Community.Credits.CreditPackManagement.txtNrCreditsUpper"){Id = "NrCreditsUpperLabel", Controller = this, Text = txtNrCreditsUpperIdentifier.Label};
				_txtNrCreditsUpper.AssociatedLabel = _txtNrCreditsUpperLabel;

				ViewData["txtNrCreditsUpper"] = _txtNrCreditsUpper;
			}
		}
		
		#endregion

	}

}
