/*
 * Fills the shared TinyIoC container for this library. The caller's configuration and SQLite
 * platform go in as ready-made instances, and each service interface is mapped to one concrete
 * class as a singleton. Register has to run before anything resolves these interfaces, since
 * nothing else here adds them. The activation rules all share IActivationRule and are told apart
 * by names taken from their class names, so each one stays its own registration.
 */
using SQLite.Net.Interop;
using TinyIoC;
using Wallet.Core.Activation;
using Wallet.Core.Interfaces;
using Wallet.Core.Repositories;
using Wallet.Core.RSP;
using Wallet.Core.Services;
using Wallet.Core.Utilities;

namespace Wallet.Core
{
    /// <summary>
    /// The library's start: registers its services in TinyIoCContainer.Current, where
    /// TicketStateManager, DateToColourConverter and TopSecretArrayGenerator resolve them.
    /// </summary>
    public static class Bootstrapper
    {
        public static void Register(IConfiguration configuration, ISQLitePlatform platform)
        {
            // Current is one static container for the whole process, so these registrations are
            // seen by any code that resolves through TinyIoCContainer.Current.
            var container = TinyIoCContainer.Current;

            container.Register<IConfiguration>(configuration);
            container.Register<ISQLitePlatform>(platform);

            // AsSingleton makes the container build the class on its first resolve and hand back
            // that same object afterwards, so any state inside these services is shared by all
            // callers.
            container.Register<IResponseParser, JsonParser>().AsSingleton();
            container.Register<IHttpClientProxyFactory, HttpClientProxyFactory>().AsSingleton();
            container.Register<IEndpointBuilder, EndpointBuilderService>().AsSingleton();
            container.Register<ITicketDBFactory, TicketDbFactory>().AsSingleton();
            container.Register<IDatabaseService, UpdatedDatabaseService>().AsSingleton();
            container.Register<ITimeService, TimeService>().AsSingleton();
            container.Register<ITicketService, LiveTicketService>().AsSingleton();
            container.Register<ILoginService, LoginService>().AsSingleton();
            container.Register<IFeedbackBuilder, FeedbackBuilder>().AsSingleton();
            container.Register<IFeedbackService, FeedbackService>().AsSingleton();
            container.Register<IUserService, UserService>().AsSingleton();
            container.Register<ITicketRepository, TicketRepository>().AsSingleton();
            container.Register<ISeedService, SeedService>().AsSingleton();
            container.Register<IStationService, StationService>().AsSingleton();
            container.Register<IDelayRepayService, DelayRepayService>().AsSingleton();
            container.Register<ICipher, AesCipher>().AsSingleton();
            container.Register<IPseudoRNG, PseudoRNGImplementation>().AsSingleton();

            // in TicketStateVisitor's order: the first rule whose condition holds decides
            container.Register<IActivationRule, PreActivatedRule>(nameof(PreActivatedRule)).AsSingleton();
            // Each rule is registered under a distinct name through nameof. Without names, a
            // second registration of IActivationRule would take the place of the one before it.
            container.Register<IActivationRule, AutoActivatableRule>(nameof(AutoActivatableRule)).AsSingleton();
            container.Register<IActivationRule, ActivatableRule>(nameof(ActivatableRule)).AsSingleton();
            container.Register<IActivationRule, ActivatedRule>(nameof(ActivatedRule)).AsSingleton();
            container.Register<IActivationRule, UsedRule>(nameof(UsedRule)).AsSingleton();
            container.Register<IActivationRule, ExpiredRule>(nameof(ExpiredRule)).AsSingleton();
            container.Register<IActivationService, ActivationService>().AsSingleton();
        }
    }
}
