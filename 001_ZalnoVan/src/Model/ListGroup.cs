namespace ZalnoVan.Model
{
    /// <summary>
    /// One map category in the maps list; Name is the map's localized title.
    /// </summary>
    public class ListGroup
    {
        public string Name { get; set; }
    }
}
