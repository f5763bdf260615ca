/*
 * Wraps a GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract enum value in a tree value
 * node and lets code compare a node directly against a string. The string is parsed as an enum
 * name and compared with the node's nullable value; an empty node matches only a blank string.
 */
using AlneDex.Services.Community.Contracts.App;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// Инкапсулираща клас за дървовидни структури от от междинен тип към клиента от тип {DataContract}, 
    /// които при сериализация върши различна функция.
    /// </summary>
    [Serializable]
    public class GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode : EnumValueNodeBase<GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract>
    {
		/// <summary>
		/// Конструктор по подразбиране
		/// </summary>
		public GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode()
			:base() { }

		/// <summary>
		/// Конструктор с параметри
		/// </summary>
		public GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode(GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract value)
			:base(value ) { }

		/// <summary>
		/// Returns true when both sides hold the same enum value, or when the node or its value is
		/// null and the string is null or whitespace.
		/// </summary>
		public static bool operator ==(GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode v1, string v2)
		{
			// The cast to object keeps this check from calling this operator recursively through
			// the null-to-string conversion.
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					// Enum.Parse throws for names outside the enum, so only valid names or blank
					// strings are safe inputs.
					return !String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract)Enum.Parse(typeof(GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract), v2));
				}
			}

			// For example, an empty node compared with " " returns true here.
			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
            
			return false;
		}

		/// <summary>
		/// Gives the exact negation of the == operator for the same inputs.
		/// </summary>
		public static bool operator !=(GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					return String.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract)Enum.Parse(typeof(GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract), v2));
				}
			}

			if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
            
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Delegates to the base class, leaving the string operators as the only added comparison
		/// rules.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
    }
}
