/*
 * Carries what the search bar view needs: the search-field choices with their selection flags, the
 * search type and keyword from the query string, the user id and the login page URL.
 */
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.SearchBar.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace GALREVAN.OPACModules.LibrarySearchBar.Models
{
    public class SearchBarViewModel : ModuleViewModel
    {
        public List<FiltersTypeModel> FiltersType { get; set; }

        public string SearchType { get; set; }
        public string Keyword { get; set; }

        public Guid? UserId { get; set; }

        public string LoginPageUrl { get; set; }
    }
}
