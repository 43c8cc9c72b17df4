/*
 * One search-field choice: its shown label, type value and selection flag.
 */
namespace GALREVAN.PortalModules.SearchBar.Models
{
    public class FiltersTypeModel
    {
        public string FilterName { get; set; }
        public string Type { get; set; }
        public bool Selected { get; set; }
    }
}
