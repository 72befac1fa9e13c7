namespace DCData
{
}
