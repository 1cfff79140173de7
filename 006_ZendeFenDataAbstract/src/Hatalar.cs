/*
 * Declares one exception type per feature area, so callers can tell a failure's area by its type
 * alone. Each type is sealed and has the two usual constructors: one takes a message, and the
 * other also keeps the exception that caused the failure as InnerException.
 */
using System;

namespace ZendeFen.Data.Abstract;

// A refusal whose message is meant for the user; services return it as the result's error.

public sealed class SiparisOnaylamaHatasi : Exception
{
    /// <summary>
    /// The message is passed unchanged to Exception.
    /// </summary>
    public SiparisOnaylamaHatasi(string message) : base(message) { }

    /// <summary>
    /// Keeps the original error reachable through InnerException while showing this message.
    /// </summary>
    public SiparisOnaylamaHatasi(string message, Exception innerException) : base(message, innerException) { }
}

public sealed class StokAmbarAdresiHatasi : Exception
{
    public StokAmbarAdresiHatasi(string message) : base(message) { }

    public StokAmbarAdresiHatasi(string message, Exception innerException) : base(message, innerException) { }
}

public sealed class TeklifCagirmaHatasi : Exception
{
    public TeklifCagirmaHatasi(string message) : base(message) { }

    public TeklifCagirmaHatasi(string message, Exception innerException) : base(message, innerException) { }
}

public sealed class TeklifOnaylamaHatasi : Exception
{
    public TeklifOnaylamaHatasi(string message) : base(message) { }

    public TeklifOnaylamaHatasi(string message, Exception innerException) : base(message, innerException) { }
}

public sealed class AlinanTeklifRaporuHatasi : Exception
{
    public AlinanTeklifRaporuHatasi(string message) : base(message) { }

    public AlinanTeklifRaporuHatasi(string message, Exception innerException) : base(message, innerException) { }
}

public sealed class AlinanTeklifOnaylamaHatasi : Exception
{
    public AlinanTeklifOnaylamaHatasi(string message) : base(message) { }

    public AlinanTeklifOnaylamaHatasi(string message, Exception innerException) : base(message, innerException) { }
}

public sealed class AlinanTeklifGirisiHatasi : Exception
{
    public AlinanTeklifGirisiHatasi(string message) : base(message) { }

    public AlinanTeklifGirisiHatasi(string message, Exception innerException) : base(message, innerException) { }
}

public sealed class AlinanTeklifCagirmaHatasi : Exception
{
    public AlinanTeklifCagirmaHatasi(string message) : base(message) { }

    public AlinanTeklifCagirmaHatasi(string message, Exception innerException) : base(message, innerException) { }
}

public sealed class IadeTalepleriHatasi : Exception
{
    public IadeTalepleriHatasi(string message) : base(message) { }

    public IadeTalepleriHatasi(string message, Exception innerException) : base(message, innerException) { }
}

/// <summary>
/// Same shape as the types above; none of these classes adds fields or data.
/// </summary>
public sealed class EvrakIndirmeHatasi : Exception
{
    public EvrakIndirmeHatasi(string message) : base(message) { }

    public EvrakIndirmeHatasi(string message, Exception innerException) : base(message, innerException) { }
}

public sealed class RaporPaylasimHatasi : Exception
{
    public RaporPaylasimHatasi(string message) : base(message) { }

    public RaporPaylasimHatasi(string message, Exception innerException) : base(message, innerException) { }
}

/// <summary>
/// The last of these types; since all are sealed and derive straight from Exception, a catch for
/// one of them never matches another.
/// </summary>
public sealed class CariEkstrePaylasimHatasi : Exception
{
    public CariEkstrePaylasimHatasi(string message) : base(message) { }

    public CariEkstrePaylasimHatasi(string message, Exception innerException) : base(message, innerException) { }
}
