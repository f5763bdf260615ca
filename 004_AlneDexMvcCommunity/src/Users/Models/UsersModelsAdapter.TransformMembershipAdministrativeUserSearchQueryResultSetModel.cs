/*
 * Converts user-query data between MVC-side models and service data contracts for two result-set
 * types, plus one query-parameter type that only goes from model to contract. Model-to-contract
 * copies only fields whose wrapper is non-null and has a value, so unset fields keep the
 * contract's defaults. Contract-to-model writes each wrapper's Value and then copies it into
 * OriginalValue, so the two match after loading. List merges match items on InternalUID: rows
 * already in the node tree are refreshed in place and unknown rows are appended, so repeated page
 * loads can feed the same tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Mvc.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
  public static partial class UsersModelsAdapter
  {
    /// <summary>
    /// A null model gives a null contract. Each wrapper is checked for null and for HasValue before
    /// it is read, so a model with empty fields yields a contract whose matching members keep their
    /// defaults. Id, AdministrativeUser and Date go through a second .Value, one unwrapping level
    /// deeper than the other fields.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract Transform( MembershipAdministrativeUserSearchQueryResultSetModel model )
    {
      AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract _dc = null;
      if( model != null )
      {
        _dc = new AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract();
        // InternalUID is copied whenever a model exists, because it is the key the list merge
        // matches on.
        if(model != null)
          _dc.InternalUID = model.InternalUID;
        if( model.Id != null && model.Id.HasValue )
          _dc.Id = model.Id.Value.Value;
        if( model.CompanyName != null && model.CompanyName.HasValue )
          _dc.CompanyName = model.CompanyName.Value;
        if( model.Name != null && model.Name.HasValue )
          _dc.Name = model.Name.Value;
        if( model.Portals != null && model.Portals.HasValue )
          _dc.Portals = model.Portals.Value;
        if( model.AdministrativeUser != null && model.AdministrativeUser.HasValue )
          _dc.AdministrativeUser = model.AdministrativeUser.Value.Value;
        if( model.Date != null && model.Date.HasValue )
          _dc.Date = model.Date.Value.Value;
      }
      return _dc;
    }

    /// <summary>
    /// A null tree or a tree with no child nodes gives null, not an empty list. Otherwise each
    /// child's Value is converted in ChildNodes order, and a child whose Value is null adds a null
    /// entry.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract> Transform( NodeBase<MembershipAdministrativeUserSearchQueryResultSetModelValueNode> models )
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract> _dcs = null;
      if( models != null && models.HasChildNodes )
      {
        _dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract>();
        _dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract>();
        foreach( MembershipAdministrativeUserSearchQueryResultSetModelValueNode model in models.ChildNodes )
          _dcs.Items.Add( Transform( model.Value ) );
      }
      return _dcs;
    }

    /// <summary>
    /// A null contract returns the model unchanged, even if it is null. Otherwise a null model is
    /// replaced by a new one. The wrapper properties are dereferenced without checks, so a model
    /// passed in must have them all set, or a NullReferenceException is thrown.
    /// </summary>
    public static MembershipAdministrativeUserSearchQueryResultSetModel Transform( MembershipAdministrativeUserSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract dc )
    {
      if( dc != null )
      {
        if( model == null )
          model = new MembershipAdministrativeUserSearchQueryResultSetModel();
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        // OriginalValue is taken from Value after assignment, so each field records the loaded
        // value as its baseline.
        model.Id.OriginalValue = model.Id.Value;
        model.CompanyName.Value = dc.CompanyName;
        model.CompanyName.OriginalValue = model.CompanyName.Value;
        model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
        model.Portals.Value = dc.Portals;
        model.Portals.OriginalValue = model.Portals.Value;
        model.AdministrativeUser.Value = dc.AdministrativeUser;
        model.AdministrativeUser.OriginalValue = model.AdministrativeUser.Value;
        model.Date.Value = dc.Date;
        model.Date.OriginalValue = model.Date.Value;
      }
      return model;
    }

    /// <summary>
    /// A null or empty contract list returns the tree untouched, including its HasMoreChildNodes
    /// flag. Example: the tree holds A and B, and the contracts hold B and C. B's existing model is
    /// overwritten in place, C gets a new node at the end, and the result is A, B, C.
    /// </summary>
    public static NodeBase<MembershipAdministrativeUserSearchQueryResultSetModelValueNode> Transform( NodeBase<MembershipAdministrativeUserSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract> dcs )
    {
      if( dcs != null && dcs.Count > 0 )
      {
        if( list == null )
          list = new NodeBase<MembershipAdministrativeUserSearchQueryResultSetModelValueNode>();
        // The paging flag is copied from the latest batch, replacing whatever the tree held
        // before.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // ToDictionary throws an ArgumentException if two existing nodes share an InternalUID, so
        // the tree must hold unique keys before a merge.
        Dictionary<Guid, MembershipAdministrativeUserSearchQueryResultSetModel> _map = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
        MembershipAdministrativeUserSearchQueryResultSetModel _model;
        foreach( AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryResultSetDataContract dc in dcs.Items )
        {
          if( !_map.ContainsKey( dc.InternalUID ) )
          {
            list.AddChildNode( new MembershipAdministrativeUserSearchQueryResultSetModelValueNode( _model = Transform( ( MembershipAdministrativeUserSearchQueryResultSetModel )null, dc ) ) );
            // The new model is registered at once, so a repeated InternalUID later in the same
            // batch updates this model instead of adding a second node.
            _map.Add( dc.InternalUID, _model );
          }
          else
            Transform( _map[dc.InternalUID], dc );
        }
      }
      return list;
    }

    /// <summary>
    /// Same null handling as the other model-to-contract conversions. Only InternalUID, Code and Id
    /// are copied, and Id needs the extra unwrap.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract Transform( GetUserByEmailAndCompanyCodeQueryResultSetModel model )
    {
      AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract _dc = null;
      if( model != null )
      {
        _dc = new AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract();
        if(model != null)
          _dc.InternalUID = model.InternalUID;
        if( model.Code != null && model.Code.HasValue )
          _dc.Code = model.Code.Value;
        if( model.Id != null && model.Id.HasValue )
          _dc.Id = model.Id.Value.Value;
      }
      return _dc;
    }

    /// <summary>
    /// Returns null for a missing or childless tree, otherwise one contract per child in node
    /// order.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract> Transform( NodeBase<GetUserByEmailAndCompanyCodeQueryResultSetModelValueNode> models )
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract> _dcs = null;
      if( models != null && models.HasChildNodes )
      {
        _dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract>();
        _dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract>();
        foreach( GetUserByEmailAndCompanyCodeQueryResultSetModelValueNode model in models.ChildNodes )
          _dcs.Items.Add( Transform( model.Value ) );
      }
      return _dcs;
    }

    /// <summary>
    /// Null-contract and null-model rules match the other contract-to-model conversion. Id and Code
    /// each get Value and a matching OriginalValue.
    /// </summary>
    public static GetUserByEmailAndCompanyCodeQueryResultSetModel Transform( GetUserByEmailAndCompanyCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract dc )
    {
      if( dc != null )
      {
        if( model == null )
          model = new GetUserByEmailAndCompanyCodeQueryResultSetModel();
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.Code.Value = dc.Code;
        model.Code.OriginalValue = model.Code.Value;
      }
      return model;
    }

    /// <summary>
    /// Uses the same InternalUID-keyed merge as the other result-set list. Existing rows are
    /// refreshed, new rows are appended, and duplicate keys already in the tree make ToDictionary
    /// throw.
    /// </summary>
    public static NodeBase<GetUserByEmailAndCompanyCodeQueryResultSetModelValueNode> Transform( NodeBase<GetUserByEmailAndCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract> dcs )
    {
      if( dcs != null && dcs.Count > 0 )
      {
        if( list == null )
          list = new NodeBase<GetUserByEmailAndCompanyCodeQueryResultSetModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        Dictionary<Guid, GetUserByEmailAndCompanyCodeQueryResultSetModel> _map = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
        GetUserByEmailAndCompanyCodeQueryResultSetModel _model;
        foreach( AlneDex.Services.Community.Contracts.Users.GetUserByEmailAndCompanyCodeQueryResultSetDataContract dc in dcs.Items )
        {
          if( !_map.ContainsKey( dc.InternalUID ) )
          {
            list.AddChildNode( new GetUserByEmailAndCompanyCodeQueryResultSetModelValueNode( _model = Transform( ( GetUserByEmailAndCompanyCodeQueryResultSetModel )null, dc ) ) );
            _map.Add( dc.InternalUID, _model );
          }
          else
            Transform( _map[dc.InternalUID], dc );
        }
      }
      return list;
    }

    /// <summary>
    /// Copies the query parameters into the contract, including the StartIdx and EndIdx paging
    /// bounds and the GetAuditFields switch. Unset fields stay at the contract's defaults.
    /// OrderParam is unwrapped one level deeper than the other fields.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract Transform( UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel model )
    {
      AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract _dc = null;
      if( model != null )
      {
        _dc = new AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract();
        if(model != null)
          _dc.InternalUID = model.InternalUID;
        if( model.UserCode != null && model.UserCode.HasValue )
          _dc.UserCode = model.UserCode.Value;
        if( model.CompanyCode != null && model.CompanyCode.HasValue )
          _dc.CompanyCode = model.CompanyCode.Value;
        if( model.StartIdx != null && model.StartIdx.HasValue )
          _dc.StartIdx = model.StartIdx.Value;
        if( model.EndIdx != null && model.EndIdx.HasValue )
          _dc.EndIdx = model.EndIdx.Value;
        if( model.OrderParam != null && model.OrderParam.HasValue )
          _dc.OrderParam = model.OrderParam.Value.Value;
        if( model.GetAuditFields != null && model.GetAuditFields.HasValue )
          _dc.GetAuditFields = model.GetAuditFields.Value;
      }
      return _dc;
    }

    /// <summary>
    /// Builds a contract list from a parameter-model tree in the same way as the result-set lists,
    /// returning null when there are no child nodes.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract> Transform( NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode> models )
    {
      CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract> _dcs = null;
      if( models != null && models.HasChildNodes )
      {
        _dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract>();
        _dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract>();
        foreach( UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode model in models.ChildNodes )
          _dcs.Items.Add( Transform( model.Value ) );
      }
      return _dcs;
    }

  }
}
