/*
 * Backs a page that adds a product. GET fills the partial model with supplier and category
 * drop-down data and keeps the return URL; POST validates the bound product, saves it through
 * ProductsFunctions.AddOrEdit and redirects to ReturnUrl, or else records the error and redisplays
 * the page.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Acg2RazorSp.PartialModels;
using Acg2RazorSpAPI.BusinessObject;
using Acg2RazorSpAPI.BusinessObject.Base;
using Acg2RazorSpAPI.Domain;

namespace Acg2RazorSp.Pages {
    public class Products_AddModel : PageModel {
        [BindProperty]
        public Products Products { get; set; }

        /// <summary>
        /// Bound from the posted form, so OnPostAdd redirects to whatever value was submitted.
        /// </summary>
        [BindProperty]
        public string ReturnUrl { get; set; }

        public AddEditProductsPartialModel PartialModel { get; set; }

        public void OnGet(string returnUrl) {
            PartialModel = new AddEditProductsPartialModel {
                SuppliersDropDownListData = SuppliersBase.SelectSuppliersDropDownListData(),
                CategoriesDropDownListData = CategoriesBase.SelectCategoriesDropDownListData(),
                Operation = CrudOperation.None,
                ReturnUrl = returnUrl
            };
            ReturnUrl = returnUrl;
        }

        public IActionResult OnPostAdd() {
            if (ModelState.IsValid) {
                try {
                    ProductsFunctions.AddOrEdit(
                        Products,
                        CrudOperation.None,
                        false
                    );
                    return RedirectToPage(ReturnUrl);
                } catch (Exception ex) {
                    // The inner exception's message is preferred when there is one; the empty key
                    // makes it a model-level error rather than one tied to a field.
                    if (ex.InnerException != null)
                        ModelState.AddModelError("", ex.InnerException.Message);
                    else
                        ModelState.AddModelError("", ex.Message);
                }
            }
            // PartialModel is not bound, so it is null on a post; OnGet rebuilds the drop-down
            // data before the page renders again.
            OnGet(ReturnUrl);
            return Page();
        }
    }
}
