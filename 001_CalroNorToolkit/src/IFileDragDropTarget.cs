namespace CalroNor.Toolkit;

/// <summary>
/// interface for view to handle file drag drop events
/// </summary>
public interface IFileDragDropTarget
{

    /// <summary>
    /// handle the dragdrop event
    /// </summary>
    /// <param name="group">a param used to indicate this file dropped event is belong to which view's vm, optional</param>
    /// <param name="filepaths">filepaths of draged</param>
    void OnFilesDropped(string group, string[] filepaths);
}
