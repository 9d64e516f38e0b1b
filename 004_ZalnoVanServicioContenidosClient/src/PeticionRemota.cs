using ZalnoVan.Common.Global;
using ZalnoVan.ServicioContenidosClient.Models;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace ZalnoVan.ServicioContenidosClient
{
    /// <summary>
    /// Cliente para realizar las peticiones al servicio REST de contenidos
    /// </summary>
    public class PeticionRemota : IDisposable
    {
        /// <summary>
        /// Cliente Rest
        /// </summary>
        private HttpClient client;

        /// <summary>
        /// Crea un cliente con las propiedades para realizar peticiones con el servicio rest
        /// </summary>
        public PeticionRemota()
        {            
            this.Initialize();
        }

        public void Dispose()
        {
            // Releases the client and its handler; a request still running is cancelled and
            // releases its own cancellation source.
            this.client?.Dispose();
        }

        /// <summary>
        /// Iniciliza las cabeceras del cliente rest
        /// </summary>
        private void Initialize()
        {
            if (this.client == null)
            {
                this.client = new HttpClient();
            }
                       
            // Requests pass only a relative path, which GetAsync resolves against this base
            // address, so the base address must be set before the first request.
            this.client.BaseAddress = new Uri(Settings.Current.URLBase);
            this.client.DefaultRequestHeaders.Accept.Clear();
            this.client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("*/*"));
        }

        /// <summary>
        /// Realiza la petición al servicio
        /// </summary>
        /// <param name="metodo">Nombre del método a llamar en el servicio</param>
        /// <returns>Devuelve la respuesta a la petición</returns>
        private async Task<D> RealizarPeticion<D>(string metodo)
        {
            if (this.client == null)
            {
                return default(D);
            }

            D resultado = default(D);

            string json = string.Empty;
              HttpResponseMessage response = null;
            
            try
            {
                // A new source is created per request and released when it ends, so its countdown
                // to automatic cancellation starts at that request and concurrent requests do not
                // share it. A timeout surfaces as OperationCanceledException.
                using (var cts = new CancellationTokenSource(Settings.Current.TiempoEspera))
                {
                    response = await this.client.GetAsync(metodo, cts.Token);
                }

                if (response.IsSuccessStatusCode)
                {
                    json = await response.Content.ReadAsStringAsync();
                    resultado = JsonConvert.DeserializeObject<D>(json);
                }
                else
                {
                    // A non-success status does not throw; the caller gets default(D), which is
                    // null for the response types used here.
                    json = await response.Content.ReadAsStringAsync(); // probablemente no es json
                }
                
            }
            catch (OperationCanceledException)
            {
                // si la petición se cancela en el cliente nos vamos por aquí
                throw;
            }
            catch (Exception)
            {
                // cualquier otra excepción la dejamos subir
                throw;
            }
            
            return resultado;
        }

        public async Task<EventoCalendarioResponse[]> ObtenerEventosCalendario(DateTime fechaInicio,DateTime fechaFin,string idioma)
        {
              // The "s" format gives the sortable ISO 8601 form with no time zone or fractional
              // seconds. Null is returned on a non-success status or a null body.
              RootResponse<EventoCalendarioResponse> resultado = await RealizarPeticion<RootResponse<EventoCalendarioResponse>>("GetEventosFeriaPorFecha?fechaInicio=" + fechaInicio.ToString("s") + "&fechaFin=" + fechaFin.ToString("s") + "&idioma=" + idioma);
            if (resultado != null)
                   return resultado.Items;

            return null;
        }

        public async Task<NoticiaResponse[]> ObtenerNoticias(string idioma)
        {
            RootResponse<NoticiaResponse> resultado = await RealizarPeticion<RootResponse<NoticiaResponse>>("GetNoticias?idioma=" + idioma);
            if (resultado != null)
                return resultado.Items;

            return null;
        }

    }

}
