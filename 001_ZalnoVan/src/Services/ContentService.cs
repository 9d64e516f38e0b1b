using System;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ZalnoVan.Model;
using System.Xml.Linq;

using ZalnoVan.ServicioContenidosClient.Models;
using ZalnoVan.ServicioContenidosClient;

using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Global;
using ZalnoVan.DAL.Services;
using ZalnoVan.DAL.Services.Enums;
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Entities.Base;
using DateHelper = ZalnoVan.Converters.DateConverters;

namespace ZalnoVan.Services
{
    /// <summary>
    /// Keeps the app's content in memory: this year's and next year's fair calendars grouped by
    /// month, a flat event list built from them, news, contacts and event extra data. Each loader
    /// replaces its backing field and writes to or reads from ContenidoDatabase. The public
    /// properties hand those fields out.
    /// </summary>
    public class ContentService
    {
        /// <summary>
        /// Set to true under _syncLock by GetContentFromServiceAndUpate while one load runs, and
        /// cleared in its finally block. While it is true, both calendar getters return null
        /// instead of a collection.
        /// </summary>
        bool _actualizandoCache;
        /// <summary>
        /// Created once when the type is initialized, and GetInstance returns it. The constructor
        /// is public, so other instances can still be built, each with its own fields and lock.
        /// </summary>
        private static readonly ContentService singletonCache = new ContentService();
        /// <summary>
        /// Null until CalculateCodigo(true) first runs. After that it holds one Event per
        /// CalendarioEntity of the loaded months.
        /// </summary>
        private ObservableCollection<Event> _EventList;
        /// <summary>
        /// Filled lazily by GetEventAditionalData on its first call, or on any call that finds the
        /// list empty.
        /// </summary>
        private ObservableCollection<EventDetail> _EventDataList;
        /// <summary>
        /// Replaced as a whole by each load of the current year, never merged with the previous
        /// contents.
        /// </summary>
        private ObservableCollection<MesEntity> _feriasCalendarioActual;
        /// <summary>
        /// Replaced as a whole by each load of the next year, never merged with the previous
        /// contents.
        /// </summary>
        private ObservableCollection<MesEntity> _feriasCalendarioSiguiente;
        private ObservableCollection<ContactEntity> _Contactos;

        public static ContentService GetInstance()
        {
            return singletonCache;
        }

        /// <summary>
        /// Guards only the reads and writes of _actualizandoCache, not the collections themselves.
        /// </summary>
        private object _syncLock = new object();

        public ContentService()
        {
            _actualizandoCache = false;
        }

        public ObservableCollection<Event> EventList
        {
            get
            {
                return _EventList;
            }
            set
            {
                _EventList = value;
            }
        }

        public ObservableCollection<EventDetail> EventDataList
        {
            get
            {
                return _EventDataList;
            }
            set
            {
                _EventDataList = value;
            }
        }

        /// <summary>
        /// sincroniza las descargas
        /// </summary>
        public ObservableCollection<MesEntity> FeriasCalendarioActual
        {
            // Returns null while a load holds the flag, so callers can tell "loading" from
            // "empty". When the field is null, a new empty collection is returned each time
            // without being stored, so items added to it are lost.
            get
            {
                lock (_syncLock)
                {
                    if (!_actualizandoCache)
                    {
                        return _feriasCalendarioActual ?? new ObservableCollection<MesEntity>();
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// sincroniza las descargas
        /// </summary>
        public ObservableCollection<MesEntity> FeriasCalendarioSiguiente
        {
            // Same rule as FeriasCalendarioActual: null while a load runs, otherwise the field or
            // a new unstored empty collection.
            get
            {
                lock (_syncLock)
                {
                    if (!_actualizandoCache)
                    {
                        return _feriasCalendarioSiguiente ?? new ObservableCollection<MesEntity>();
                    }
                }
                return null;
            }
        }

        public ObservableCollection<ContactEntity> Contactos
        {
            // Not gated by the load flag. A null field gives a new empty collection on every read.
            get
            {
                return _Contactos ?? new ObservableCollection<ContactEntity>();
            }
        }

        public CultureInfo CurrentCulture => CultureInfo.DefaultThreadCurrentCulture;

        /// <summary>
        /// The actual flag picks the current or the next year, and fromCache picks the database or
        /// the remote service. It returns false when an exception reaches the catch; in that case
        /// an existing collection is kept and a null one becomes empty.
        /// </summary>
        private async Task<bool> CargarFeriasCalendario(bool actual, bool fromCache, bool downloadImages)
        {
            var ret = false;

            try
            {
                if (fromCache)
                {
                    // The cached branch reports RecuperarFeriasCalendario's result, so a failed
                    // database read is not taken for a loaded calendar.
                    ret = await RecuperarFeriasCalendario(actual);

                    CalculateCodigo(actual);
                }
                else
                {
                    // The remote client is disposed when the using block ends, after both the
                    // fetch and the database writes.
                    using (var client = new PeticionRemota())
                    {
                        if (actual)
                        {
                            // Asks for events from this moment to the last day of the current
                            // year, in the two-letter language of the default thread culture.
                            var meses = await GetMesesByEventosCalendario(await client.ObtenerEventosCalendario(DateTime.Now, new DateTime(DateTime.Now.Year, 12, 31), CurrentCulture.TwoLetterISOLanguageName));

                            // The field must be assigned before CalculateCodigo runs, because
                            // CalculateCodigo reads _feriasCalendarioActual.
                            _feriasCalendarioActual = new ObservableCollection<MesEntity>(meses);

                            CalculateCodigo();

                            await ActualizarFeriasCalendario(_feriasCalendarioActual, actual);
                        }
                        else
                        {
                            // Asks for the whole of next year, from its first day to its last, in
                            // the same language.
                            var meses = await GetMesesByEventosCalendario(await client.ObtenerEventosCalendario(new DateTime(DateTime.Now.Year + 1, 1, 1), new DateTime(DateTime.Now.Year + 1, 12, 31), CurrentCulture.TwoLetterISOLanguageName));

                            _feriasCalendarioSiguiente = new ObservableCollection<MesEntity>(meses);

                            // With false, EventList is not cleared, so next year's events are
                            // appended after whatever is already there. Two next-year loads
                            // without a current-year rebuild in between add those events twice.
                            CalculateCodigo(false);

                            await ActualizarFeriasCalendario(_feriasCalendarioSiguiente, actual);
                        }
                        // Set after ActualizarFeriasCalendario returns, whatever it returned. That
                        // method catches its own errors, so a failed save still yields true here.
                        ret = true;
                    }
                }
            }
            catch (Exception exc)
            {
                // Keeps any previously loaded months. Only a null field is replaced with an empty
                // collection.
                if (actual)
                {
                    if (_feriasCalendarioActual == null)
                    {
                        _feriasCalendarioActual = new ObservableCollection<MesEntity>();
                    }
                }
                else
                {
                    if (_feriasCalendarioSiguiente == null)
                    {
                        _feriasCalendarioSiguiente = new ObservableCollection<MesEntity>();
                    }
                }
                LoggerManager.CaptureException(exc);
            }

            return ret;
        }

        /// <summary>
        /// Groups the response by each item's Mes value, so there is one MesEntity per distinct
        /// value. Example: three items with two distinct Mes values give two months, holding two
        /// and one calendars. Each month and its fairs are inserted into the database as they are
        /// built. An empty array yields an empty list and writes nothing.
        /// </summary>
        private static async Task<List<MesEntity>> GetMesesByEventosCalendario(EventoCalendarioResponse[] contenido)
        {
            var mesEntities = new List<MesEntity>();

            var groupingMonths = contenido.GroupBy(g => g.Mes, e => e);

            foreach (var eventoPorMes in groupingMonths)
            {
                var mes = new MesEntity
                {
                    Agno = eventoPorMes.Key.Year,
                    Mes = eventoPorMes.Key.Month,
                    Titulo = DateHelper.Month2String(eventoPorMes.Key.Month)
                };

                // The month is inserted before its calendars are built, because each
                // CalendarioEntity takes IDMes from mes.ID as it stands after this call.
                await ContenidoDatabase.Instance.Meses.Insert(mes);

                var calendarios = eventoPorMes.Select(s =>
                        new CalendarioEntity
                        {
                            Codigo = s.Codigo,
                            Descripcion = s.Descripcion,
                            FechaFinal = s.FechaFinal,
                            FechaInicial = s.FechaInicial,
                            IDMes = mes.ID,
                            ImageEvent = s.ImagenEvento,
                            LogoFeria = s.LogoFeria,
                            NombreFeria = s.NombreFeria,
                            Organiza = s.Organiza,
                            PaginaWeb = s.PaginaWeb,
                            TipoFeria = s.TipoFeria,
                            UFI = s.IsUFI ? "1" : "0",
                        }).ToList();

                await ContenidoDatabase.Instance.Ferias.InsertAll(calendarios);

                mes.Calendarios = calendarios;

                mesEntities.Add(mes);
            }

            return mesEntities;
        }

        /// <summary>
        /// Builds Event items from the chosen year's months. Only CalendarioEntity entries become
        /// events; CalendarioSemanaEntity and other calendar types are skipped. Example: a month
        /// with two CalendarioEntity and one CalendarioSemanaEntity adds two events. Each included
        /// entity's Is_Favorite is refreshed from Favorites on the way.
        /// </summary>
        private void CalculateCodigo(bool currentYear = true)
        {
            Favorites fav = new Favorites();

            if (currentYear)
            {
                // A non-empty list is cleared in place, so anything holding the same collection
                // sees the reset. A null or already empty list is replaced with a new instance.
                if (EventList != null && EventList.Count > 0)
                {
                    EventList.Clear();
                }
                else
                {
                    EventList = new ObservableCollection<Event>();
                }
            }

            var feriasCalendario = currentYear ? _feriasCalendarioActual : _feriasCalendarioSiguiente;

            if (feriasCalendario != null && feriasCalendario.Count() > 0)
            {
                for (int i = 0; i < feriasCalendario.Count(); i++)
                {
                    var agrupacionFeriaEntity = feriasCalendario[i];

                    foreach (var cale in feriasCalendario[i].Calendarios)
                    {
                        if (cale is CalendarioEntity event_)
                        {
                            // The favourite flag is written onto the stored entity as well as into
                            // the new Event, so later reads of the month data see it too.
                            event_.Is_Favorite = fav.IsFavorite(event_.Codigo);

                            EventList.Add(new Event(event_, agrupacionFeriaEntity.Mes, agrupacionFeriaEntity.Agno));
                        }
                    }
                }
            }
        }

        //update status fovorite in modelCollection without reload elements
        public void ChangeFavorite(string code, bool newValue)
        {
            // Enumerates a snapshot from ToList, so changes to EventList during the loop do not
            // break the iteration. Every event with that code is updated, including duplicates
            // from both years. If no code matches, nothing changes.
            foreach (Event ev in EventList.ToList().Where(x => x.Code == code))
            {
                if (ev != null) ev.Favorite = newValue;
            }

        }

        /// <summary>
        /// Reads the months stored for the current or the next year, then fills each month's
        /// calendars one at a time through RecuperarCalendariosMes. The field is replaced before
        /// the calendars are attached.
        /// </summary>
        private async Task<bool> RecuperarFeriasCalendario(bool actual)
        {
            bool ret = false;

            try
            {
                List<MesEntity> meses;

                if (actual)
                {
                    meses = await ContenidoDatabase.Instance.Meses.GetByAgno(DateTime.Now.Year);

                    _feriasCalendarioActual = meses.ToObservableCollection();

                    foreach (var mes in _feriasCalendarioActual)
                    {
                        var calendarios = await RecuperarCalendariosMes(mes.ID);

                        mes.Calendarios = calendarios;
                    }
                }
                else
                {
                    // AddYears(1).Year gives the same year as DateTime.Now.Year + 1 used by the
                    // online branch.
                    meses = await ContenidoDatabase.Instance.Meses.GetByAgno(DateTime.Now.AddYears(1).Year);
                    _feriasCalendarioSiguiente = meses.ToObservableCollection();

                    foreach (var mes in _feriasCalendarioSiguiente)
                    {
                        var calendarios = await RecuperarCalendariosMes(mes.ID);
                        mes.Calendarios = calendarios;
                    }
                }

                // RecuperarCalendariosMes swallows its own errors and returns a partial list. So
                // this can be true while some months lack calendars; only a failure in GetByAgno
                // or in the loop itself gives false.
                ret = true;
            }
            catch (Exception exc)
            {
                LoggerManager.CaptureException(exc);
            }
            return ret;
        }

        /// <summary>
        /// Saves each month, then its calendars with IDMes taken from the saved month. A weekly
        /// calendar is saved before its Eventos, so each event gets IDCalendario from the saved
        /// calendar. An exception stops the walk, and rows written before it remain.
        /// </summary>
        private async Task<bool> ActualizarFeriasCalendario(ICollection<MesEntity> meses, bool actual)
        {
            bool ret = false;

            try
            {
                //Guardo la nueva BD
                foreach (var mes in meses)
                {
                    await ContenidoDatabase.Instance.Meses.Insert(mes);
                    foreach (var calendario in mes.Calendarios)
                    {
                        calendario.IDMes = mes.ID;
                        if (calendario is CalendarioEntity feria)
                        {
                            await ContenidoDatabase.Instance.Ferias.Insert(feria);
                        }
                        else
                        {
                            if (calendario is CalendarioSemanaEntity feriaSemana)
                            {
                                await ContenidoDatabase.Instance.FeriasSemanales.Insert(feriaSemana);
                                foreach (var eventoSemana in feriaSemana.Eventos)
                                {
                                    // Reads calendario.ID after the FeriasSemanales insert, so the
                                    // parent must be saved first.
                                    eventoSemana.IDCalendario = calendario.ID;
                                    await ContenidoDatabase.Instance.EventosSemana.Insert(eventoSemana);
                                }
                            }
                        }
                    }
                }

                ret = true;
            }
            catch (Exception exc)
            {
                LoggerManager.CaptureException(exc);
            }

            return ret;
        }

        /// <summary>
        /// Collects all CalendarioEntity rows of the month first, then the weekly ones with their
        /// events attached. Example: two fairs and one weekly calendar with three events give a
        /// list of three, the last carrying three events. On an exception it logs the error and
        /// returns whatever was gathered so far.
        /// </summary>
        private async Task<List<CalendarioBaseEntity>> RecuperarCalendariosMes(int mesID)
        {
            List<CalendarioBaseEntity> calendarios = new List<CalendarioBaseEntity>();
            try
            {
                var feriasMesID = await ContenidoDatabase.Instance.Ferias.GetByIDMes(mesID);

                foreach (var ferias in feriasMesID)
                {
                    calendarios.Add(ferias);
                }

                var feriasSemanalesMesID = await ContenidoDatabase.Instance.FeriasSemanales.GetByIDMes(mesID);

                foreach (var feriaSemanal in feriasSemanalesMesID)
                {
                    var eventosSemana = await ContenidoDatabase.Instance.EventosSemana.GetByIDCalendario(feriaSemanal.ID);
                    foreach (var evento in eventosSemana)
                    {
                        // Events are appended to the Eventos collection already on the entity, so
                        // that collection must exist when the row is read.
                        feriaSemanal.Eventos.Add(evento);
                    }
                    calendarios.Add(feriaSemanal);
                }
            }
            catch (Exception exc)
            {
                LoggerManager.CaptureException(exc);
            }
            return calendarios;
        }

        /// <summary>
        /// Null until CargarNoticias first succeeds.
        /// </summary>
        private ObservableCollection<NoticiaEntity> _noticias;

        public ObservableCollection<NoticiaEntity> Noticias
        {
            get
            {
                // A null field gives a new empty collection on each read, never stored.
                return _noticias ?? new ObservableCollection<NoticiaEntity>();
            }
        }

        /// <summary>
        /// Online the service's news replace the stored ones; from cache the stored ones are read.
        /// On failure the previous news stay.
        /// </summary>
        private async Task<bool> CargarNoticias(bool fromCache)
        {
            var ret = false;

            try
            {
                if (fromCache)
                {
                    _noticias = (await ContenidoDatabase.Instance.Noticias.Get()).ToObservableCollection();
                }
                else
                {
                    using (var client = new PeticionRemota())
                    {
                        var noticias = (await client.ObtenerNoticias(CurrentCulture.TwoLetterISOLanguageName)).Select(s =>
                            new NoticiaEntity
                            {
                                Vinculo = s.Vinculo,
                                FechaPublicacion = s.FechaPublicacion,
                                Titulo = s.Titulo,
                                Entradilla = s.Entradilla,
                                Texto_Extendido = s.Texto_Extendido,
                                Logo = s.Logo,
                                Imagen_P = s.Imagen_P,
                                Imagen_G = s.Imagen_G,
                            }).ToList();

                        // The stored news are cleared before the new ones are inserted. If
                        // InsertAll throws, the table can be left empty while _noticias keeps its
                        // previous contents.
                        await ContenidoDatabase.Instance.Noticias.Clear(nameof(NoticiaEntity));
                        await ContenidoDatabase.Instance.Noticias.InsertAll(noticias);

                        _noticias = new ObservableCollection<NoticiaEntity>(noticias);
                    }
                }
                ret = true;
            }
            catch (Exception exc)
            {
                LoggerManager.CaptureException(exc);
            }

            return ret;
        }

        /// <summary>
        /// Lets only one load run at a time. The caller that finds the flag clear sets it and runs
        /// the loader; a concurrent caller skips the work and returns true. ProximasFerias and
        /// unknown types do nothing and also return true. Otherwise the result is the loader's own
        /// success value.
        /// </summary>
        public async Task<bool> GetContentFromServiceAndUpate(TipoContenido tipo, bool fromCache, bool imagenes)
        {
            bool ret = true;
            var key = false;

            try
            {
                // The check and the set happen inside one lock, so two callers cannot both take
                // the flag.
                lock (_syncLock)
                {
                    if (!_actualizandoCache)
                    {
                        _actualizandoCache = true;
                        key = true;
                    }
                }
                if (key)
                {
                    switch (tipo)
                    {
                        case TipoContenido.ProximasFerias:
                            break;
                        case TipoContenido.Noticias:
                            ret &= await CargarNoticias(fromCache);
                            break;
                        case TipoContenido.FeriasCalendarioActual:
                            ret &= await CargarFeriasCalendario(true, fromCache, imagenes);
                            break;
                        case TipoContenido.FeriasCalendarioSiguiente:
                            ret &= await CargarFeriasCalendario(false, fromCache, imagenes);
                            break;
                        default:
                            break;
                    }

                }
            }
            catch (Exception exc)
            {
                LoggerManager.CaptureException(exc);
            }
            finally
            {
                // Only the caller that took the flag clears it, so a skipped call leaves a running
                // load marked as running.
                if (key)
                    _actualizandoCache = false;
            }

            return ret;
        }

        /// <summary>
        /// On the first run, stores the two-letter name of the default thread culture. On later
        /// runs, reads the first stored language and applies es-ES for "es" or en-US for "en"; any
        /// other value leaves the language unchanged. Being async void, callers cannot await it or
        /// see its errors.
        /// </summary>
        public async void CheckLanguage()
        {
            bool exists = await ContenidoDatabase.Instance.Idiomas.HasData();
            if (!exists)
            {
                CultureInfo ci = CultureInfo.DefaultThreadCurrentCulture;
                await ContenidoDatabase.Instance.Idiomas.Insert(new IdiomaEntity() { TwoLetterISOLanguageName = ci.TwoLetterISOLanguageName });
            }
            else
            {
                IEnumerable<IdiomaEntity> idiomas = await ContenidoDatabase.Instance.Idiomas.Get();

                switch (idiomas.First().TwoLetterISOLanguageName)
                {
                    case "es":
                        App.EstablecerIdioma(false, "es-ES");
                        break;
                    case "en":
                        App.EstablecerIdioma(false, "en-US");                        
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Returns true only when Insert reports at least one row. Exceptions are logged and give
        /// false. _Contactos is not updated, so GetContacts must run again for Contactos to show
        /// the new entry.
        /// </summary>
        public async Task<bool> AddContact(ContactEntity NewContact)
        {
            bool ret = false;

            try
            {
                int rowsAdded = await ContenidoDatabase.Instance.Contactos.Insert(NewContact);
                if (rowsAdded > 0)
                {
                    ret = true;
                }
            }
            catch (Exception exc)
            {
                LoggerManager.CaptureException(exc);
            }

            return ret;
        }

        /// <summary>
        /// Returns true only when Delete reports at least one removed row. _Contactos keeps the
        /// deleted entry until it is reloaded.
        /// </summary>
        public async Task<bool> DeleteContact(ContactEntity DelContact)
        {
            bool ret = false;
            try
            {
                int rowsDeleted = await ContenidoDatabase.Instance.Contactos.Delete(DelContact);
                if (rowsDeleted > 0)
                {
                    ret = true;
                }
            }
            catch (Exception exc)
            {
                LoggerManager.CaptureException(exc);
            }
            return ret;
        }

        /// <summary>
        /// Replaces _Contactos with all stored contacts. On failure it logs the error and leaves
        /// the previous collection.
        /// </summary>
        private async Task<bool> GetContactsFromDataBase()
        {
            bool ret = false;
            try
            {
                var contactos = await ContenidoDatabase.Instance.Contactos.Get();
                _Contactos = new ObservableCollection<ContactEntity>(contactos);
                ret = true;
            }
            catch (Exception exc)
            {
                LoggerManager.CaptureException(exc);
            }
            return ret;
        }

        /// <summary>
        /// Loads contacts only when GetAll returns some. When it finds none, it returns false and
        /// leaves _Contactos as it was. True is returned even if GetContactsFromDataBase then
        /// fails, because its result is not checked.
        /// </summary>
        public async Task<bool> GetContacts()
        {
            //check if contacts exist in db
            if (!(await ContenidoDatabase.Instance.Contactos.GetAll()).IsNullOrEmpty())
            {
                //load contacts from db
                await GetContactsFromDataBase();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs on the thread pool. On the first call, or whenever the list is empty, it parses the
        /// embedded XML into EventDataList. It then returns the first entry whose Code equals
        /// SearchCode, using case-sensitive ordinal comparison. It returns null for a null or empty
        /// code, for no match, or after a logged exception.
        /// </summary>
        public async Task<EventDetail> GetEventAditionalData(string SearchCode)
        {
            return await Task.Run(() =>
           {
               try
               {
                   if (EventDataList == null || EventDataList.Count <= 0)
                   {
                       EventDataList = new ObservableCollection<EventDetail>();

                       // The list is built from this fixed XML text, not from the service or the
                       // database.
                       XDocument doc = XDocument.Parse("<?xml version =\"1.0\" encoding=\"utf-8\" ?>" +
                            "<Events>" +
                            "<Event>" +
                                "<Code>ca19</Code>" +
                                "<Ticket_es>http://lorempixel.com</Ticket_es>" +
                                "<Ticket_en>http://lorempixel.com</Ticket_en>" +
                                "<Registration_es>https://www.google.com</Registration_es>" +
                                "<Registration_en>https://www.google.com</Registration_en>" +
                                "<Ios_es>https://itunes.apple.com/es/app/app-name/idAPP_STORE_ID?mt=8</Ios_es>" +
                                "<Ios_en>https://itunes.apple.com/es/app/app-name/idAPP_STORE_ID?mt=8</Ios_en>" +
                                "<Android_es>https://play.google.com/store/apps/details?id=APP_PACKAGE_ID</Android_es>" +
                                "<Android_en>https://play.google.com/store/apps/details?id=APP_PACKAGE_ID</Android_en>" +
                            "</Event>" +
                            "<Event>" +
                                "<Code>xjwm</Code>" +
                                "<Ticket_es></Ticket_es>" +
                                "<Ticket_en></Ticket_en>" +
                                "<Registration_es>https://www.google.com</Registration_es>" +
                                "<Registration_en>https://www.google.com</Registration_en>" +
                                "<Ios_es>https://itunes.apple.com/es/app/app-name/idAPP_STORE_ID?mt=8</Ios_es>" +
                                "<Ios_en>https://itunes.apple.com/es/app/app-name/idAPP_STORE_ID?mt=8</Ios_en>" +
                                "<Android_es>https://play.google.com/store/apps/details?id=APP_PACKAGE_ID</Android_es>" +
                                "<Android_en>https://play.google.com/store/apps/details?id=APP_PACKAGE_ID</Android_en>" +
                            "</Event>" +
                            "</Events>");

                       // Each Event element becomes at most one EventDetail. Elements with an
                       // empty Code are dropped.
                       var evs = doc.Descendants("Event");

                       foreach (XElement x in evs)
                       {
                           var cod = x.Element("Code").Value;
                           // Spanish culture takes the _es elements, and any other language takes
                           // the _en ones. Empty elements give empty strings, as with the empty
                           // ticket in the second entry. A missing element makes Value throw, the
                           // catch logs it, and the list stays partly filled.
                           string Ticket, Registration, Android, Ios;
                           //select depending culture
                           if (CurrentCulture.TwoLetterISOLanguageName.Equals("es"))
                           {
                               Ticket = x.Element("Ticket_es").Value;
                               Registration = x.Element("Registration_es").Value;
                               Android = x.Element("Android_es").Value;
                               Ios = x.Element("Ios_es").Value;
                           }
                           else
                           {
                               Ticket = x.Element("Ticket_en").Value;
                               Registration = x.Element("Registration_en").Value;
                               Android = x.Element("Android_en").Value;
                               Ios = x.Element("Ios_en").Value;
                           }

                           if (!string.IsNullOrEmpty(cod))
                           {
                               EventDataList.Add(new EventDetail(cod, Ticket, Registration, Android, Ios));
                           }
                       }



                   }
                   if (!string.IsNullOrEmpty(SearchCode))
                   {
                       // With duplicate codes in the list, the first one added wins.
                       var evento = EventDataList.FirstOrDefault(x => x.Code == SearchCode);
                       if (evento != null)
                       {
                           return evento;
                       }
                   }
                   return null;

               }
               catch (Exception exc)
               {
                   LoggerManager.CaptureException(exc);
               }

               return null;
           });
        }
    }
}
