/*
 * Declares an import result base class with no members.
 */
namespace BELDARIO.Exam.Model
{
    public class ImportResultBase
    {
    }
}
