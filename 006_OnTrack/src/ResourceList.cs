/*
 * Data shapes that pair a module name with a list of named boolean actions.
 */
using System.Collections.Generic;

namespace OnTrack
{
    public class Action
    {
        public string actionName { get; set; }
        public bool actionValue { get; set; }
    }

    public class ResourceList
    {
        public List<Action> actions { get; set; }
        public string moduleName { get; set; }
    }
}
