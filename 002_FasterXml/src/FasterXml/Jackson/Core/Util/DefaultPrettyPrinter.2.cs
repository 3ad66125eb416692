namespace FasterXml.Jackson.Core.Util
{
}
