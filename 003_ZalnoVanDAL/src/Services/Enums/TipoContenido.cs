namespace ZalnoVan.DAL.Services.Enums
{
    public enum TipoContenido
    {
        Noticias,
        ProximasFerias,
        FeriasCalendarioActual,
        FeriasCalendarioSiguiente,
        CalendarioSectorialActual,
        CalendarioSectorialSiguiente,
        Todo
    }
}
