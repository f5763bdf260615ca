/*
 * Builds, on every read, the list of contract-type justification choices offered on the procedure
 * edit model. The base list comes from the current user's company, narrowed by the amendment's
 * contract type only in the amendment-request perspective. When a dossier step is active, its
 * visible justification property may restrict which codes are kept. The result is then sorted by
 * description, and assignments to the property are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// The development model used to instantiate a ProcedureEditModel  
	/// </summary>
    public partial class ProcedureEditModel : ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {

		[XmlIgnore]
		public override JustificationTypeOfContractItemModelValueNodeCollectionValueNode JustificationTypeOfContractAmendmentList
		{
			get
			{
				StringValueNode typeOfContractCode = CurrentAmendment != null && CurrentAmendment.HasValue && CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest ? CurrentAmendment.Value.TypeOfContractCode : null;

				var res = new JustificationTypeOfContractItemModelValueNodeCollectionValueNode { Value = new NodeBase<JustificationTypeOfContractItemModelValueNode>() };

				var list = JustificationTypeOfContractItemModelValueNode.GetRestrictedCompanyList(UserContext.CurrentUserContext.GetCompanyCode(), typeOfContractCode);

				if (CurrentDossierStep.HasValue)
				{
					var restrictListValues = CurrentDossierStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentDossier_JustificationTypeOfContractCode"));
					// When the step has no such property, or the property is hidden, no item is
					// added and an empty collection is returned.
					if (restrictListValues != null && restrictListValues.Value != null && restrictListValues.Value.Visible == true)
					{
						if (restrictListValues.Value.RestrictListValues != null && restrictListValues.Value.RestrictListValues.Value != null && restrictListValues.Value.RestrictListValues.Value.ChildNodesCount > 0)
						{
							foreach (var node in list)
							{
								//an item outside the restricted codes is only kept when it is the amendment's current, disabled justification
								if (restrictListValues.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(node.Value.ExternalID.Value)) == null)
								{
									// Skip the item unless the amendment holds a justification
									// code whose field is disabled.
									if (CurrentAmendment == null || !CurrentAmendment.HasValue || !CurrentAmendment.Value.JustificationTypeOfContractCode.HasValue || CurrentAmendment.Value.JustificationTypeOfContractCode.IsEnabled)
										continue;

									// Keep only the node matching that code, and add it once even
									// if the list repeats it.
									if (res.Value.Exists(s => CurrentAmendment.Value.JustificationTypeOfContractCode.Value.Equals(s.Value.ExternalID.Value)) || !node.Value.ExternalID.Value.Equals(CurrentAmendment.Value.JustificationTypeOfContractCode.Value))
										continue;
								}

								res.Value.AddChildNode(node);
							}
						}
						else
						{
							// A visible property with no restricting codes allows the whole list.
							res.Value.AddChildNodes(list);
						}
					}
				}
				else
				{
					res.Value.AddChildNodes(list);
				}

				//order by description
				if (res.Value.ChildNodesCount > 0)
				{
					// ToList materializes the sorted copy before clearing, since OrderBy is
					// deferred and would otherwise enumerate an emptied collection.
					var abc = Enumerable.ToList(res.Value.OrderBy(x => x.Value.Description.Value));

					//remove all childs
					res.Value.ClearChildNodes();
					//add nodes in order
					res.Value.AddRange(abc);
				}


				return res;
			}
			// The setter discards values, so the list computed by the getter is what every read
			// returns.
			protected set { }
		}


    }
}
