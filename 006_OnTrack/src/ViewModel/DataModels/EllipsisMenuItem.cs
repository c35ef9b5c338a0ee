/*
 * Plain data holder for one menu entry: an action string, an image name and an index.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;
    using Newtonsoft.Json;

    public class EllipsisMenuItem
    {
        public String Action { get; set; }

        public String ImageName { get; set; }

        public int Index { get; set; }
    }
}
