/*
 * Stores two independent ints through plain getters and setters and reports NodeKind.IntPair as
 * its node kind; neither number is validated.
 */
using BFDX.IO.Ports.Protocol_v1;

internal sealed class IntPairValue : ProviderBase
{
    private int firstNumber;
    private int secondNumber;

    public int GetFirstNumber()
    {
        return firstNumber;
    }

    public void SetFirstNumber(int value)
    {
        firstNumber = value;
    }

    public int GetSecondNumber()
    {
        return secondNumber;
    }

    public void SetSecondNumber(int value)
    {
        secondNumber = value;
    }

    public override NodeKind GetNodeKind()
    {
        return NodeKind.IntPair;
    }
}
