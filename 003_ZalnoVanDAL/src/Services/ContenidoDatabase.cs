/*
 * Opens the one SQLite database, ensures each entity's table exists, and exposes one repository
 * per table over a single shared connection. InitializeInstance must run before Instance is read,
 * or Instance stays null; later calls keep the first database and ignore their path. Construction
 * blocks until every table is created, so no repository is built before its table exists.
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios;
using SQLite;

namespace ZalnoVan.DAL.Services
{
    public class ContenidoDatabase
    {
        private static ContenidoDatabase _instance = null;

        public static ContenidoDatabase Instance => _instance;

        readonly SQLiteAsyncConnection database;

        public IdiomaRepository Idiomas { get; private set; }

        public NoticiasRepository Noticias { get; private set; }

        public FeriasProximasRepository FeriasProximas { get; private set; }

        public FeriasSemanalesRepository FeriasSemanales { get; private set; }

        public EventosSemanaRepository EventosSemana { get; private set; }

        public SectoresRepository Sectores { get; private set; }

        public MesesRepository Meses { get; private set; }

        public ContactsRepository Contactos { get; private set; }
        public FeriasRespository Ferias { get; private set; }

        private ContenidoDatabase(string dbPath)
        {
            // The false argument stores DateTime values as text rather than ticks, which the
            // strftime year filters in the calendar repositories rely on.
            database = new SQLiteAsyncConnection(dbPath, false);
            //Tablas

            database.CreateTableAsync<IdiomaEntity>().Wait();
            database.CreateTableAsync<NoticiaEntity>().Wait();
            database.CreateTableAsync<CalendarioProximoEntity>().Wait();
            database.CreateTableAsync<CalendarioEntity>().Wait();
            database.CreateTableAsync<CalendarioSemanaEntity>().Wait();
            database.CreateTableAsync<EventoSemanaEntity>().Wait();
            database.CreateTableAsync<SectorEntity>().Wait();
            database.CreateTableAsync<MesEntity>().Wait();
            database.CreateTableAsync<ContactEntity>().Wait();

            //Repositorios
            Idiomas = new IdiomaRepository(database);
            Noticias = new NoticiasRepository(database);
            FeriasProximas = new FeriasProximasRepository(database);
            Ferias = new FeriasRespository(database);
            FeriasSemanales = new FeriasSemanalesRepository(database);
            EventosSemana = new EventosSemanaRepository(database);
            Sectores = new SectoresRepository(database);
            Meses = new MesesRepository(database);
            Contactos = new ContactsRepository(database);

            // Assigned here as well as in InitializeInstance, so Instance is set as soon as
            // construction finishes.
            _instance = this;
        }

        public static void InitializeInstance(string dbPath)
		{
            // Only the first call builds the database; any later path is ignored.
            if (_instance == null)
            {
                _instance = new ContenidoDatabase(dbPath);
            }
		}
    }
}
