/*
 * Declares an empty abstract base class for data abstractions, which implements IAbstraction and
 * adds no members.
 */
namespace ForensicCarver.KeyAbstractions.Data {
    internal abstract class DataAbstraction : IAbstraction { }
}
