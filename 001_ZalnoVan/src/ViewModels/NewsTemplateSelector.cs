/*
 * Chooses the row template for each news item: DestacadaTemplate when its Destacada flag is set,
 * NormalTemplate otherwise.
 */
using Xamarin.Forms;
using ZalnoVan.DAL.Entities;
namespace ZalnoVan.ViewModels
{
    public class NewsTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DestacadaTemplate { get; set; }
        public DataTemplate NormalTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // This is a direct cast, so an item that is not a NoticiaEntity throws
            // InvalidCastException, and a null item fails on the flag read.
            var noticia = (NoticiaEntity)item;
            if (noticia.Destacada)
                return DestacadaTemplate;
            else
                return NormalTemplate;
        }
    }
}
