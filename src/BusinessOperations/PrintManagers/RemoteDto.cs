/*
 * Holds a file name and a file path; both stay null until set.
 */
namespace MideMex.MidaLia.BusinessOperations.PrintManagers;

public class RemoteDto
{
    public string FileName { get; set; }


    public string FilePath { get; set; }
}
