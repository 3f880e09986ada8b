/*
 * Holds an immutable pair of DateTime bounds, From and To, set once in the constructor and exposed
 * read-only.
 */
using System;

class TimePeriodOptions
{
    private readonly DateTime from;
    private readonly DateTime to;

    public TimePeriodOptions(DateTime from, DateTime to)
    {
        this.from = from;
        this.to = to;
    }

    public DateTime From
    {
        get { return from; }
    }

    public DateTime To
    {
        get { return to; }
    }
}
