using System.Collections.Generic;

namespace EMSApplication
{
    using EvdaTix;
    
    /// <summary>
    /// Not public, so only code in this assembly can implement it.
    /// </summary>
    interface Selectable
    {
        /// <summary>
        /// mark those tests represented by objectList
        /// </summary>
        /// <param name="objectList">List of tests</param>
        void selectObjects(List<Test> objectList);
    }
}
