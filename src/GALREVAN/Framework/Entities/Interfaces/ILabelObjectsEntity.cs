using System.Collections.Generic;

namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// An entity with a list of labels.
    /// </summary>
    public interface ILabelObjectsEntity
    {
        List<LabelsObj> LabelsObjs { get; set; }
    }
}
