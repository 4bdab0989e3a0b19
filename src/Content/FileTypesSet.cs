/*
 * Holds a list of file filters with a description.
 */
using System.Collections.Generic;

namespace Velletra.Comm.Content;

public class FileTypesSet
{
    public List<string> fileFilters = new List<string>();
    public string description = "";
}
