/*
 * Groups supplier and category id-to-name maps, like those SuppliersBase and CategoriesBase
 * return, with an operation and return URL.
 */
using Acg2RazorSpAPI.Domain;

namespace Acg2RazorSp.PartialModels {
    public class AddEditProductsPartialModel {
        public Dictionary<int, string> SuppliersDropDownListData { get; set; }
        public Dictionary<int, string> CategoriesDropDownListData { get; set; }
        public CrudOperation Operation { get; set; }
        public string ReturnUrl { get; set; }
    }
}
