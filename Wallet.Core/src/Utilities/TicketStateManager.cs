using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;

using TinyIoC;

using Wallet.Core.Interfaces;
using Wallet.Core.Models;
using Wallet.Core.Notifications;
using Wallet.Core.Activation;

namespace Wallet.Core.Utilities
{
	public sealed class TicketStateManager
	{
		private static TicketStateManager instance;

		private string email;
		private bool isMonitoring = false;
		private IDatabaseService database;
		private ITicketRepository ticketRepository;

		private TicketStateManager()
		{
			database = TinyIoCContainer.Current.Resolve<IDatabaseService>();
			ticketRepository = TinyIoCContainer.Current.Resolve<ITicketRepository>();
		}

		public static TicketStateManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new TicketStateManager();
				}
				return instance;
			}
		}

		/// <summary>
		/// Checks the ticket is within expiry and travelling period
		/// </summary>
		/// <returns>true if ticket is current</returns>
		/// <param name="ticket">Ticket to check</param>
		public bool IsCurrentTicket(Ticket ticket)
		{
			TicketState state = GetState(ticket);

			switch (state)
			{
				case TicketState.Activated:
				case TicketState.ActivationAllowed:
				case TicketState.TooEarlyForActivation:
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Checks the ticket is no longer valid
		/// </summary>
		/// <returns>true if ticket is not current</returns>
		/// <param name="ticket">Ticket to check</param>
		public bool IsPreviousTicket(Ticket ticket)
		{
			return !IsCurrentTicket(ticket);
		}

		private async void StartMonitoring()
		{
			if (isMonitoring || String.IsNullOrEmpty(email))
				return;
			
			isMonitoring = true;

			while (true)
			{
				ProcessTicketsNow();

				await Task.Delay(2 * 60 * 1000);
			}
		}

		public void ProcessTicketsNow()
		{
			// stop processing ticket states while status of device changes
			lock (Instance)
			{
				if (String.IsNullOrEmpty(email)) {
					return;
				}

				List<Ticket> tickets = database.GetTickets(email, Ticket.TicketType.All);

				foreach (Ticket ticket in tickets)
				{
					TicketState state = GetState(ticket);

					switch (state) {
						// skip activated / grace activated / expired
						case TicketState.Activated:
						case TicketState.GracePeriodActivatedTicket:
						case TicketState.Expired:
                            break;

						default:
							// Scenario 1
							// Validity: advance/return
							// Show travelling date as ticket validity on app. Auto activation - individual tickets are activated and notification sent.
							if (IsAdvancePurchaseTravellingToday(ticket))
							{
								ActivateStoreAndFireNotification(ticket);
							}
							// Scenario 2 part1
							// Validity: single (≤ 24h) + HasRemindedUserPriorToDeparture != false + HasScheduledLocalNotificationForDepartureMessageNotification != false
							// We need to schedule the journey departure notification without firing it to ensure we fire the notification at a later date, because we cannot schedule
							// notifications with an offset from a datetime at this point in time.
							else if (IsInteroperableTicketOneDay(ticket))
							{
                                if (!ticket.HasScheduledLocalNotificationForDepartureMessageNotification && !IsWithinPriorDepartureWindow(ticket) && !IsOneDayTicketInThePast(ticket))
								{
									// This will ensure we do not schedule this notification again at any point
									ticket.HasScheduledLocalNotificationForDepartureMessageNotification = true;

									// Eventual destination for this notification
									database.UpdateTicket(ticket);
									MessagingCenter.Send(new ScheduleLocalNotificationForDepartureNotification(ticket), nameof(ScheduleLocalNotificationForDepartureNotification));
								}
								// Scenario 2 part2
								// Day pass / single but travelling within 20 minutes of departure date: deactivated ticket + HasRemindedUserPriorToDeparture != false + within 20 minutes prior to travel date
								// This fires the notification that the ticket is within 20 minutes of departure
								if (IsWithinPriorDepartureWindow(ticket) && !ticket.HasRemindedUserPriorToDeparture)
								{
									ticket.HasRemindedUserPriorToDeparture = true;

									// Eventual destination for this notification
									database.UpdateTicket(ticket);
                                    MessagingCenter.Send(new TicketWithin20MinutesOfDepartureNotification(ticket), nameof(TicketWithin20MinutesOfDepartureNotification));
								}
							}
							// Scenario 3
							// Validity: weekly/monthly but no travel date from
							else if (IsInteroperableTicketMultiDay(ticket) && IsWithinMultiDayTicketWindow(ticket))
							{
								// If within travel window, the date has come, but the ticket hasn't been activated, fire notification once only
								if (!ticket.HasRemindedUserTicketIsValidButNotBeenActivated)
								{
									ticket.HasRemindedUserTicketIsValidButNotBeenActivated = true;

									// Eventual destination for this notification
									database.UpdateTicket(ticket);
									MessagingCenter.Send(new TicketValidButHasNotBeenActivatedNotification(ticket), nameof(TicketValidButHasNotBeenActivatedNotification));
								}
							}
							continue;
                    }

                    // This goes for activated / grace activated / expired tickets
					if (state == TicketState.Expired)
					{
						// Deactivate ticket if expired
						if (ticket.IsActivated)
						{
							ticket.IsActivated = false;
							database.UpdateTicket(ticket);
							MessagingCenter.Send(new TicketHasBeenDeactivatedNotification(ticket), nameof(TicketHasBeenDeactivatedNotification));
						}
					}
					else
					{
						// Activate ticket if not already activated
						if (!ticket.IsActivated)
						{
							ActivateStoreAndFireNotification(ticket);
						}
					}
				}
			}
		}

		public void ActivateStoreAndFireNotification(Ticket ticket)
		{
			// Get all tickets with the same group id and activate them all
			List<Ticket> tickets = ticketRepository.GetTicketsByGroupId(ticket.GroupId);

			// Activate parent first
			ticket.IsActivated = true;
			ticket.ActivationDate = DateTime.Now;

			foreach (Ticket tick in tickets)
			{
				// Activate child tickets next
				tick.IsActivated = true;
				tick.ActivationDate = DateTime.Now;

				database.UpdateTicket(tick);
                MessagingCenter.Send(new TicketHasBeenActivatedNotification(tick), nameof(TicketHasBeenActivatedNotification));
			}
		}

		public void DeactivateTicket(Ticket ticket)
		{
			// Get all tickets with the same group id and deactivate them all
			List<Ticket> tickets = ticketRepository.GetTicketsByGroupId(ticket.GroupId);

			foreach (Ticket tick in tickets)
			{
				tick.IsActivated = false;

				database.UpdateTicket(tick);
                MessagingCenter.Send(new TicketHasBeenDeactivatedNotification(tick), nameof(TicketHasBeenDeactivatedNotification));
			}
		}

		private bool IsInteroperableTicketMultiDay(Ticket ticket)
		{
			return ticket.StartDate.Date != ticket.ExpiryDate.Date;
		}

		private bool IsInteroperableTicketOneDay(Ticket ticket)
		{
            return ticket.StartDate.Date == ticket.ExpiryDate.Date;
		}

		private bool IsWithinPriorDepartureWindow(Ticket ticket)
		{
			DateTime now = DateTime.Now;

			return now >= ticket.TravelDateFrom.AddMinutes(-20) && now < ticket.TravelDateFrom;
		}

        private bool IsOneDayTicketInThePast(Ticket ticket)
		{
			DateTime now = DateTime.Now;

            // Add an acceptable window of time within which we will schedule these notifications, anything outside is considered in the past
			return now > ticket.ExpiryDate.Date.AddDays(1).AddHours(4).AddMinutes(30);
		}

		private bool IsWithinMultiDayTicketWindow(Ticket ticket)
		{
			DateTime now = DateTime.Now;

            // 4 hours and 30 minutes represents the time that a user can activate a ticket with a StartDate, if this period has ellapsed since the
			// ticket has expired, then we consider this ticket to be outside the window in which we can activate it.
            return now >= ticket.StartDate.Date && now <= ticket.ExpiryDate.Date.AddDays(1).AddHours(4).AddMinutes(30);
		}

		private bool IsAdvancePurchaseTravellingToday(Ticket ticket)
		{
			// Only process advance and return tickets
            return !ticket.RequiresManualActivation && Extenders.Today(ticket.TravelDateFrom) == Extenders.Today(DateTime.Now);
		}

		public void MonitorEmail(string email)
		{
			this.email = email;

			StartMonitoring();
		}

		public TicketState GetState(Ticket ticket)
		{
			return GetState(ticket, DateTime.Now);
		}

		public TicketState GetState(Ticket ticket, DateTime currentTime)
		{
			IEnumerable<IActivationRule> rules = TinyIoCContainer.Current.ResolveAll<IActivationRule>();

			TicketStateVisitor visitor = new TicketStateVisitor();

			try
			{
				IActivationRule rule = rules.First(r => r.Condition(ticket));
				return visitor.Visit(rule, ticket);
			}
			catch (InvalidOperationException)
			{
				// No rule fired. Treat ticket as it has expired, because this might mean the
				// ticket type is unknown
				return TicketState.Expired;
			}
			catch (Exception)
			{
				// Treat ticket as it has expired, because this might mean the ticket type is unknown
				return TicketState.Expired;
			}
		}
	}
}
