internal class cc
{
}
