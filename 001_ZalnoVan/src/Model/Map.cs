/*
 * Plain pair of a title and an image URL, set directly or through the two-argument constructor.
 */
namespace ZalnoVan.Model
{
    public class Map
    {
        public string Title { get; set; }
        public string ImageURL { get; set; }

        public Map() { }

        public Map(string _Title, string _Image)
        {
            Title = _Title;
            ImageURL = _Image;
        }
    }
}
