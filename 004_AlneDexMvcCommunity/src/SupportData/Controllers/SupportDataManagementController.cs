/*
 * Adjusts search and type selection in the support data management controller. FillQueryParameters
 * runs the base filling, then adds the user's language, a portal-dependent list of excluded types
 * and four word filters read from the search criteria model. InitializeTypeElement narrows the
 * model's type list before the base builds the element. Both use isGenericSupportData and compare
 * the PortalCode app setting with "Colombia", so under that portal the same five types drop out of
 * both the choices and the results. TestController adds a Ping action that forwards its arguments
 * to an inherited helper.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.ComponentModel.Composition;
  using System.Web;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.AOP;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Definitions;
  using Fenlalio.CommonLibrary.MvcLib.PageGeneration;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.Exceptions;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.SecurityCore;
  using Fenlalio.CommonLibrary.MvcLib.Security;
  using Fenlalio.CommonLibrary.MvcLib.ViewModel;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.Threading;
  using Generated;
  using AlneDex.Services.Community.Contracts.SupportData;
  using AlneDex.Mvc.Community.SupportData.Models;
  
  public class SupportDataManagementController : SupportDataManagementControllerGenerated
  {
    /// <summary>
    /// The base call runs first so the assignments below overwrite any values it set for the same
    /// properties.
    /// </summary>
    protected override void FillQueryParameters(SupportDataSearchQueryParametersDataContract queryPrms)
    {
      base.FillQueryParameters(queryPrms);

      queryPrms.CurrentLanguage= CurrentUserContext.CurrentLanguage;
      // Only the exact, case-sensitive value "Colombia" enables the exclusion; a missing key
      // compares unequal and skips it.
      if (System.Web.Configuration.WebConfigurationManager.AppSettings["PortalCode"] != null && System.Web.Configuration.WebConfigurationManager.AppSettings["PortalCode"] == "Colombia")
      {
        CustomList<SupportDataTypeDataContract> supportDataTypes = LovHelper.LoadLov<SupportDataTypeDataContract>();
        //Filter Generic SupportData Types
        queryPrms.ExcludedTypes = new EntityIdListDataRecord();
        foreach(var supportDataType in supportDataTypes)
        {
          // isGenericSupportData returns false for five named types, so exactly those five land in
          // ExcludedTypes and the rest stay searchable.
          if (!isGenericSupportData(supportDataType))
          {
            queryPrms.ExcludedTypes.Add((long)supportDataType);
          }
        }
      }

      // Each word filter is set only when its node exists and HasValue is true; otherwise the
      // property keeps whatever the base call left.
      if (((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.AllWords2Search != null && ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.AllWords2Search).HasValue)
      {
        queryPrms.AllTheseWords = new StringListDataRecord();
        FillStringListDataRecord(queryPrms.AllTheseWords, ((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.AllWords2Search.Value);
      }

      if (((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.ExactPhrase2Search != null && ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.ExactPhrase2Search).HasValue)
      {        
        // The whole phrase is trimmed and wrapped once, so " red car " becomes "%red car%", unlike
        // the per-word wrapping below.
        queryPrms.ThisExactWordingOrPhrase = string.Format("%{0}%", ((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.ExactPhrase2Search.Value.Trim());        
      }
      if (((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.OneOrMoreWords2Search != null && ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.OneOrMoreWords2Search).HasValue)
      {
        queryPrms.OneOrMoreOfTheseWords = new StringListDataRecord();
        FillStringListDataRecord(queryPrms.OneOrMoreOfTheseWords, ((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.OneOrMoreWords2Search.Value);
      }
      if (((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.WordsToExclude2Search != null && ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.WordsToExclude2Search).HasValue)
      {
        queryPrms.NoneOfTheseWords = new StringListDataRecord();
        FillStringListDataRecord(queryPrms.NoneOfTheseWords, ((ValueNodeBase<SupportDataSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.WordsToExclude2Search.Value);
      }  
    }

    /// <summary>
    /// Adds one percent-wrapped entry to sldr for each whitespace-separated word in source,
    /// appending to what sldr already holds.
    /// </summary>
    private static void FillStringListDataRecord(StringListDataRecord sldr, string source)
    {
      // An empty separator array makes Split break on whitespace, and RemoveEmptyEntries drops the
      // empty pieces left by repeated spaces, so "red  blue" yields "red" and "blue"; a blank
      // source adds nothing.
      string[] inputWords = source.Split(new char[] { }, StringSplitOptions.RemoveEmptyEntries);
      foreach (string s in inputWords)
      {
        // Continuing the example, the entries added are "%red%" and "%blue%".
        sldr.Add(string.Format("%{0}%", s.Trim()));
      }
    }

    /// <summary>
    /// Narrows the type list before the base initialization, so the base builds the element from
    /// the reduced set.
    /// </summary>
    public override void InitializeTypeElement()
    {     
      if (System.Web.Configuration.WebConfigurationManager.AppSettings["PortalCode"] != null && System.Web.Configuration.WebConfigurationManager.AppSettings["PortalCode"] == "Colombia")
      {     
        // Keeps the nodes for which isGenericSupportData is true, which excludes the same five
        // types that FillQueryParameters adds to ExcludedTypes.
        List<SupportDataTypeValueNode> notGeneric = ((ValueNodeBase<NodeBase<SupportDataTypeValueNode>, NodeBase<SupportDataTypeValueNode>>)Model.SupportDataTypes).Value
                                                    .Where(o => isGenericSupportData(((ValueNodeBase<SupportDataTypeDataContract?, INode>)o).Value.Value)).ToList<SupportDataTypeValueNode>();
        // When no node matches, the original list is left as it is rather than replaced with an
        // empty one; ToList never returns null, so only the count decides.
        if (notGeneric != null && notGeneric.Count > 0)
        {
          ((ValueNodeBase<NodeBase<SupportDataTypeValueNode>, NodeBase<SupportDataTypeValueNode>>)Model.SupportDataTypes).Value = new NodeBase<SupportDataTypeValueNode>();
          ((ValueNodeBase<NodeBase<SupportDataTypeValueNode>, NodeBase<SupportDataTypeValueNode>>)Model.SupportDataTypes).Value.AddChildNodes(notGeneric);
        }
      }       
      base.InitializeTypeElement();
    }

    /// <summary>
    /// Returns false for the five listed types and true for every other value.
    /// </summary>
    private bool isGenericSupportData(SupportDataTypeDataContract value) 
    {
      switch (value)
      {        
        case SupportDataTypeDataContract.ReferenceDataSupportData:
        case SupportDataTypeDataContract.InvalidClosingDataSupportData:
        case SupportDataTypeDataContract.ProfileSupportData:
        case SupportDataTypeDataContract.AnnouncementTypeItemSupportData:
        case SupportDataTypeDataContract.BaseAnnouncementTypeItemSupportData:          
          return false;
        default:
          return true;
      }
    }
       
  }  
  
  public class TestController : FenlalioControllerBase
  {
    /// <summary>
    /// All five nullable arguments pass unchanged to the inherited Ping overload, together with the
    /// IThreadManager from ServiceLocator and a fresh service client.
    /// </summary>
    public ActionResult Ping(
      int? feSleep,
      int? beSleep,
      bool? goToBE,
      int? dbSleep,
      bool? goToDB)
    {
      // The using block disposes the client once the forwarded call returns or throws.
      using (var serviceClient = new SupportDataServiceClient())
      {
        Ping(ServiceLocator.GetService<IThreadManager>(), serviceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
      }
      // The action produces no response body.
      return new EmptyResult();
    }
  }
}
