/*
 * Maps enum values one-to-one between the entity-layer Events enums and the service-contract enums
 * used at the service boundary, covering buyer state, event subscription attachment type and email
 * event type. Every member is a static, stateless Transform overload that the C# compiler picks
 * from the argument type, so there is no shared state and no required call order. List overloads
 * walk their input and hand each element to the matching single-value overload, while nullable
 * overloads pass null straight through. A value with no case ends in NotSupportedException instead
 * of a default, for example an integer cast to the enum that matches no named member.
 */
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
	public partial class EventsServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Converts a nullable entity buyer state to the contract enum member of the same name.
		/// Null input yields null, and each member listed below maps to its namesake, for example
		/// Progress to the contract's Progress.
		/// </summary>
		public static AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract? Transform(AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum? enumValue)
		{
			// Handled before the switch so that an absent value returns null rather than reaching
			// the throw at the end.
			if (!enumValue.HasValue)
			{
				return null;
			}
			// The switch compares the lifted nullable value against each constant. Every case
			// returns, so control reaches the throw only when the value matches none of them.
			switch (enumValue)
			{
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.None:
				{
					// The nullable constructor matches the declared return type; a bare enum
					// constant would convert implicitly to the same result.
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.None);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.NotStarted:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.NotStarted);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.Progress:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.Progress);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.Completed:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.Completed);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.Terminated:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.Terminated);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.New:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.New);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.Assigned:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.Assigned);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.WaitingApproval:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.WaitingApproval);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.InvitationAccepted:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.InvitationAccepted);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.InvitationDeclined:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.InvitationDeclined);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.PaperParticipationNotAllowed:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.PaperParticipationNotAllowed);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.BillTransferred:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.BillTransferred);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.Closed:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.Closed);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.RequestForQuotation:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.RequestForQuotation);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.QuotationReceived:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.QuotationReceived);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.RequestForInformation:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.RequestForInformation);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.IncompleteParticipation:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.IncompleteParticipation);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.EvaluationNotApproved:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.EvaluationNotApproved);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.EvaluationApproved:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.EvaluationApproved);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.ParticipationNotAccepted:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.ParticipationNotAccepted);
				}
				case AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum.ConfidentialParticipation:
				{
					return new AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract?(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.ConfidentialParticipation);
				}
			}
			// Reached for a non-null value outside the listed members, such as one cast from an
			// integer that no case names. The caller gets an exception rather than null, so null
			// never stands for an unknown value here.
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Builds the contract list wrapper from an entity list of buyer states, converting each
		/// element through the single-value Transform overload that accepts a BuyerStateEnum
		/// argument.
		/// </summary>
		public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum> enumList)
		{
			// Stays null for a null or empty input, so in both cases callers receive null rather
			// than an empty wrapper.
			CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract> result = null;
			if (enumList != null && enumList.Count > 0)
			{
				// The wrapper and its Items collection are created separately, and Items must be
				// assigned before the loop adds to it.
				result = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract>();
				// Copies the paging flag from the source list so the contract side still knows
				// whether more entities exist beyond this batch.
				result.HasMoreEntities = enumList.HasMoreEntities;
				
				// Elements are added in enumeration order, so positions in Items match the input.
				// A single unmapped element throws out of the loop, and no partial wrapper is
				// returned.
				foreach (AlneDex.CommonBusiness.Entities.Events.BuyerStateEnum enumValue in enumList)
				{
					result.Items.Add(Transform(enumValue));
				}
			}
			
			return result;
		}

		/// <summary>
		/// Contract-to-entity mapping for the attachment type, in which None is the only member
		/// with a case; every other value throws.
		/// </summary>
		public static AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract enumDcValue)
		{
			switch (enumDcValue)
			{
				case AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract.None:
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum.None;
				}
			}
			// Reached by every value other than None, including integers cast to the contract
			// enum.
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Nullable form of the contract-to-entity attachment mapping: null returns null and None
		/// maps to None. Any other non-null value throws rather than becoming null.
		/// </summary>
		public static AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum? Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract? enumDcValue)
		{
			// Checking HasValue first keeps a null argument away from both the switch and the
			// throw below.
			if (enumDcValue.HasValue)
			{
				switch (enumDcValue)
				{
					case AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract.None:
					{
						return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum.None;
					}
				}
				// Only a non-null value that matched no case gets here.
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts a contract list wrapper of attachment types to an entity CustomList. It reads
		/// elements from the wrapper's Items and converts each through the non-nullable
		/// contract-to-entity overload.
		/// </summary>
		public static Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum> Transform(CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract> enumDcListValue)
		{
			Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum> result = null;
			// The emptiness check uses the wrapper's Count while the loop enumerates Items. A null
			// or empty wrapper gives a null result rather than an empty list.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				result = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum>();
				// On the entity side the list carries the paging flag itself, whereas on the
				// contract side the flag sits on the wrapper next to Items.
				result.HasMoreEntities = enumDcListValue.HasMoreEntities;
				
				// Order is kept, and the first unmapped element throws, which discards the list
				// built so far.
				foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract enumDcValue in enumDcListValue.Items)
				{
					result.Add(Transform(enumDcValue));
				}
			}
			
			return result;
		}

		/// <summary>
		/// Entity-to-contract counterpart of the attachment mapping, again with None as the only
		/// case.
		/// </summary>
		public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract Transform(AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum.None:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract.None;
				}
			}
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Nullable entity-to-contract attachment mapping: null in gives null out, None gives None,
		/// and any other value throws.
		/// </summary>
		public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract? Transform(AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum? enumValue)
		{
			if (enumValue.HasValue)
			{
				switch (enumValue)
				{
					case AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum.None:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract.None;
					}
				}
				// Never reached for None; reached by any other non-null value.
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Wraps an entity list of attachment types for the contract side. A null or empty list
		/// yields null; otherwise Items receives one converted value per element in the same order,
		/// and HasMoreEntities is copied across.
		/// </summary>
		public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum> enumList)
		{
			CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract> result = null;
			if (enumList != null && enumList.Count > 0)
			{
				result = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentTypeDataContract>();
				result.HasMoreEntities = enumList.HasMoreEntities;
				
				foreach (AlneDex.CommonBusiness.Entities.Events.EventSubscriptionAttachmentTypeEnum enumValue in enumList)
				{
					result.Items.Add(Transform(enumValue));
				}
			}
			
			return result;
		}

		/// <summary>
		/// Contract-to-entity email event type mapping. Each of the nine named cases maps to the
		/// entity member with the same name, for example the contract's SellerEvent to the entity's
		/// SellerEvent.
		/// </summary>
		public static AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract enumDcValue)
		{
			switch (enumDcValue)
			{
				case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Company:
				{
					return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Company;
				}
				case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CompanyAuthenticatedUser:
				{
					return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CompanyAuthenticatedUser;
				}
				case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Criteria:
				{
					return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Criteria;
				}
				case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CriteriaItem:
				{
					return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CriteriaItem;
				}
				case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CustomOffice:
				{
					return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CustomOffice;
				}
				case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Event:
				{
					return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Event;
				}
				case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.BuyerEvent:
				{
					return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.BuyerEvent;
				}
				case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.SellerEvent:
				{
					return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.SellerEvent;
				}
				case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Product:
				{
					return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Product;
				}
			}
			// Any contract value outside those nine cases throws, so a member added to the
			// contract enum needs a matching case here and in the nullable overload below.
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Repeats the same nine mappings inline rather than delegating to the non-nullable
		/// overload, and passes null through as null.
		/// </summary>
		public static AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum? Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract? enumDcValue)
		{
			if (enumDcValue.HasValue)
			{
				switch (enumDcValue)
				{
					case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Company:
					{
						return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Company;
					}
					case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CompanyAuthenticatedUser:
					{
						return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CompanyAuthenticatedUser;
					}
					case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Criteria:
					{
						return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Criteria;
					}
					case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CriteriaItem:
					{
						return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CriteriaItem;
					}
					case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CustomOffice:
					{
						return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CustomOffice;
					}
					case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Event:
					{
						return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Event;
					}
					case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.BuyerEvent:
					{
						return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.BuyerEvent;
					}
					case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.SellerEvent:
					{
						return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.SellerEvent;
					}
					case AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Product:
					{
						return AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Product;
					}
				}
				// Only a non-null value that matches none of the nine cases reaches here.
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts a contract list wrapper of email event types to an entity CustomList. Null or
		/// empty input yields null, and the wrapper's HasMoreEntities is copied to the new list.
		/// </summary>
		public static Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum> Transform(CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract> enumDcListValue)
		{
			Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum> result = null;
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				result = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum>();
				result.HasMoreEntities = enumDcListValue.HasMoreEntities;
				
				// Each element goes through the non-nullable contract-to-entity overload, so one
				// unmapped value aborts the whole conversion with NotSupportedException.
				foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract enumDcValue in enumDcListValue.Items)
				{
					result.Add(Transform(enumDcValue));
				}
			}
			
			return result;
		}

		/// <summary>
		/// Entity-to-contract email event type mapping, mirroring the contract-to-entity overload:
		/// the same nine member names map across unchanged.
		/// </summary>
		public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract Transform(AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Company:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Company;
				}
				case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CompanyAuthenticatedUser:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CompanyAuthenticatedUser;
				}
				case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Criteria:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Criteria;
				}
				case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CriteriaItem:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CriteriaItem;
				}
				case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CustomOffice:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CustomOffice;
				}
				case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Event:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Event;
				}
				case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.BuyerEvent:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.BuyerEvent;
				}
				case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.SellerEvent:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.SellerEvent;
				}
				case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Product:
				{
					return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Product;
				}
			}
			// Entity values outside the nine cases throw. Both switch directions and both nullable
			// forms must list the same members for a value to survive a round trip.
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Nullable entity-to-contract form: null stays null, and non-null values follow the same
		/// nine cases as the non-nullable overload.
		/// </summary>
		public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract? Transform(AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum? enumValue)
		{
			if (enumValue.HasValue)
			{
				switch (enumValue)
				{
					case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Company:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Company;
					}
					case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CompanyAuthenticatedUser:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CompanyAuthenticatedUser;
					}
					case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Criteria:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Criteria;
					}
					case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CriteriaItem:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CriteriaItem;
					}
					case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.CustomOffice:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.CustomOffice;
					}
					case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Event:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Event;
					}
					case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.BuyerEvent:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.BuyerEvent;
					}
					case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.SellerEvent:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.SellerEvent;
					}
					case AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum.Product:
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract.Product;
					}
				}
				// Reached only by a non-null entity value that none of the nine cases names.
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Wraps an entity list of email event types for the contract side, mirroring the other
		/// entity-to-contract list overloads.
		/// </summary>
		public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum> enumList)
		{
			CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract> result = null;
			// Null or empty input leaves the result null. Otherwise a list of, say, three elements
			// produces Items holding three converted values in the same order.
			if (enumList != null && enumList.Count > 0)
			{
				result = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract>();
				// Keeps the paging flag so that a partial batch can still be recognized as partial
				// after conversion.
				result.HasMoreEntities = enumList.HasMoreEntities;
				
				foreach (AlneDex.CommonBusiness.Entities.Events.EmailEventTypeEnum enumValue in enumList)
				{
					result.Items.Add(Transform(enumValue));
				}
			}
			
			return result;
		}
	}
}
