/*
 * Plain data holder with three string properties and no logic; every value starts as null.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;
    using Newtonsoft.Json;

    public class AddItemCollectionItem
    {
        public String ImageName { get; set; }

        public String Title { get; set; }

        public String Description { get; set; }
    }
}
