using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.LiveJournal;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.SystemProperties;
using VelletraCommon.ExternalAccess;

namespace Velletra.Comm.Journals
{
    /// <summary>
    /// A room's journal: the property tree its operations set, the clock properties, the journal and
    /// the ops system that posts through the room's live session.
    /// </summary>
    public class RoomJournal
    {
        public PropertySetManager Properties;
        public DateTimeProperties Time;
        public LiveJournal.LiveJournal Journal;
        public LiveOpsSystem Ops;
        public ISessionCommunication Session;
    }

    public class LiveJournalFactory : IJournalFactory
    {
        /// <summary>
        /// Makes the property tree with the system generators and the clock, the journal over it,
        /// and an ops system whose posts must declare and assign properties as their declarations allow.
        /// </summary>
        public RoomJournal Create(ISessionCommunication session)
        {
            var factories = new GeneratorFactorySet();
            factories.InitializeSystemGeneratorFactories();
            var root = PropertySetManager.CreateRoot(factories);
            var time = new DateTimeProperties();
            time.Setup(root);

            var journal = new LiveJournal.LiveJournal(root);
            var permissions = new MultiOperationsPermissionSystem(new IOperationsPermissionSystem[]
            {
                new DefinedPropertiesDeclaringOperationsPermissionSystem(root),
                new DefinedPropertiesValueAssigningOperationsPermissionSystem(root),
            });
            return new RoomJournal { Properties = root, Time = time, Journal = journal, Ops = new LiveOpsSystem(session, journal, permissions, null), Session = session };
        }
    }
}
