/*
 * Saves products by appending each one as a JSON line to Products.jsonl, and reads supplier and
 * category id-to-name maps from Suppliers.json and Categories.json. All paths are relative to the
 * process working directory.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace Acg2RazorSpAPI.Domain {
    public enum CrudOperation { None }
}

namespace Acg2RazorSpAPI.BusinessObject {
    public class Products {
        [Required] public string ProductName { get; set; }
        public int SupplierID { get; set; }
        public int CategoryID { get; set; }
    }

    public static class ProductsFunctions {
        /// <summary>
        /// Each call appends a new record and creates the file if it is absent, so editing a
        /// product adds another line rather than replacing the old one.
        /// </summary>
        public static void AddOrEdit(Products products, Domain.CrudOperation operation, bool isForListInline) =>
            File.AppendAllText("Products.jsonl", JsonSerializer.Serialize(products) + "\n");
    }
}

namespace Acg2RazorSpAPI.BusinessObject.Base {
    public static class SuppliersBase {
        /// <summary>
        /// Throws if the file is missing. Object keys must parse as integers, so {"3":"Acme"} gives
        /// key 3.
        /// </summary>
        public static Dictionary<int, string> SelectSuppliersDropDownListData() =>
            JsonSerializer.Deserialize<Dictionary<int, string>>(File.ReadAllText("Suppliers.json"));
    }

    public static class CategoriesBase {
        public static Dictionary<int, string> SelectCategoriesDropDownListData() =>
            JsonSerializer.Deserialize<Dictionary<int, string>>(File.ReadAllText("Categories.json"));
    }
}
