// Stand-in for the namespace CrystalDecisions.Shared of the Crystal Reports engine, which cannot be
// had here. The project's files import it but use none of its types.
namespace CrystalDecisions.Shared
{
}
