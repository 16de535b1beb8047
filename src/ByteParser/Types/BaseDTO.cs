/*
 * Empty abstract class with no members, usable only as a base type.
 */
namespace Obravel.ByteParser.Types
{
  public abstract class BaseDTO { }
}
