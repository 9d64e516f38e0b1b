/*
 * Wraps a service response whose item array arrives under the JSON key "d".
 */
using Newtonsoft.Json;

namespace ZalnoVan.ServicioContenidosClient.Models
{
    public class RootResponse<T>
    {
        [JsonProperty("d")]
        public T[] Items { get; set; }
    }
}
