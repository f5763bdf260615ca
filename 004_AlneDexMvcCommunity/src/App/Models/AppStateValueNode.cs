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
    public class AppStateValueNode : EnumValueNodeBase<AppStateDataContract>
    {
		/// <summary>
		/// Конструктор по подразбиране
		/// </summary>
		public AppStateValueNode()
			:base() { }

		/// <summary>
		/// Конструктор с параметри
		/// </summary>
		public AppStateValueNode(AppStateDataContract value)
			:base(value ) { }

		/// <summary>
		/// A null node and a node holding no value behave alike: both match only blank text.
		/// </summary>
		public static bool operator ==(AppStateValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					// Parsing is case-sensitive and trims no prefix, so a name differing in case
					// throws instead of matching.
					return !String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((AppStateDataContract)Enum.Parse(typeof(AppStateDataContract), v2));
				}
			}

			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
            
			return false;
		}

		public static bool operator !=(AppStateValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					// Mirrors ==; if either operator is changed, the other must change the same
					// way.
					return String.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((AppStateDataContract)Enum.Parse(typeof(AppStateDataContract), v2));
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
		/// These operators compare against text only; node-to-node comparison uses this base
		/// Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
    }
}
