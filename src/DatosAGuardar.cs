/*
 * Holds a flat set of public int fields and no methods, so an instance is just a snapshot of
 * tutorial values, selections, owned items, star thresholds, scores and per-level records that a
 * serializer can write and read back as one object. Every field is a plain int and is 0 on a new
 * instance, so code reading a freshly created object sees zero for every value. Several names,
 * such as SinEstrellas, the three DesbloquearEstrella fields, MarcadorTotal and the per-fruit
 * maxima, match members that other classes read from EstadoJuego.estadoJuego.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// The attribute lets runtime formatters such as BinaryFormatter, whose namespace is imported
/// above, write every field by name. Renaming, removing or retyping a field changes that layout, so
/// data written before such a change may no longer read back into this class.
/// </summary>
[System.Serializable]
class DatosAGuardar
{
    /// <summary>
    /// Four tutorial values kept as separate ints; nothing here limits them to 0 or 1.
    /// </summary>
    public int Tutorial1;
    public int Tutorial2;
    public int Tutorial3;
    public int Tutorial4;

    /// <summary>
    /// Selection fields store whatever int is assigned; this class does no range checking.
    /// </summary>
    public int IdiomaSeleccionado;
    public int PersonajeSeleccionado;
    public int RopaSeleccionado;
    /// <summary>
    /// One int per pet, five cat fields and five Perro fields, each a separate field rather than an
    /// array entry, so adding a pet means adding a field.
    /// </summary>
    public int GatoAzul;
    public int GatoBlanco;
    public int GatoNegro;
    public int GatoPurpura;
    public int GatoAmarillo;
    public int Perro1;
    public int Perro2;
    public int Perro3;
    public int Perro4;
    public int Perro5;

    /// <summary>
    /// Fifty clothing fields whose suffix runs from 101 to 150 without gaps. The code is part of
    /// the field name, so code reaching a given item must name its field directly.
    /// </summary>
    public int RopaCod101;
    public int RopaCod102;
    public int RopaCod103;
    public int RopaCod104;
    public int RopaCod105;
    public int RopaCod106;
    public int RopaCod107;
    public int RopaCod108;
    public int RopaCod109;
    public int RopaCod110;
    public int RopaCod111;
    public int RopaCod112;
    public int RopaCod113;
    public int RopaCod114;
    public int RopaCod115;
    public int RopaCod116;
    public int RopaCod117;
    public int RopaCod118;
    public int RopaCod119;
    public int RopaCod120;
    public int RopaCod121;
    public int RopaCod122;
    public int RopaCod123;
    public int RopaCod124;
    public int RopaCod125;
    public int RopaCod126;
    public int RopaCod127;
    public int RopaCod128;
    public int RopaCod129;
    public int RopaCod130;
    public int RopaCod131;
    public int RopaCod132;
    public int RopaCod133;
    public int RopaCod134;
    public int RopaCod135;
    public int RopaCod136;
    public int RopaCod137;
    public int RopaCod138;
    public int RopaCod139;
    public int RopaCod140;
    public int RopaCod141;
    public int RopaCod142;
    public int RopaCod143;
    public int RopaCod144;
    public int RopaCod145;
    public int RopaCod146;
    public int RopaCod147;
    public int RopaCod148;
    public int RopaCod149;
    public int RopaCod150;

    /// <summary>
    /// SombreroSeleccionado sits apart from the fifty hat fields below it, whose suffixes run from
    /// 501 to 550.
    /// </summary>
    public int SombreroSeleccionado;
    public int SombreroCod501;
    public int SombreroCod502;
    public int SombreroCod503;
    public int SombreroCod504;
    public int SombreroCod505;
    public int SombreroCod506;
    public int SombreroCod507;
    public int SombreroCod508;
    public int SombreroCod509;
    public int SombreroCod510;
    public int SombreroCod511;
    public int SombreroCod512;
    public int SombreroCod513;
    public int SombreroCod514;
    public int SombreroCod515;
    public int SombreroCod516;
    public int SombreroCod517;
    public int SombreroCod518;
    public int SombreroCod519;
    public int SombreroCod520;
    public int SombreroCod521;
    public int SombreroCod522;
    public int SombreroCod523;
    public int SombreroCod524;
    public int SombreroCod525;
    public int SombreroCod526;
    public int SombreroCod527;
    public int SombreroCod528;
    public int SombreroCod529;
    public int SombreroCod530;
    public int SombreroCod531;
    public int SombreroCod532;
    public int SombreroCod533;
    public int SombreroCod534;
    public int SombreroCod535;
    public int SombreroCod536;
    public int SombreroCod537;
    public int SombreroCod538;
    public int SombreroCod539;
    public int SombreroCod540;
    public int SombreroCod541;
    public int SombreroCod542;
    public int SombreroCod543;
    public int SombreroCod544;
    public int SombreroCod545;
    public int SombreroCod546;
    public int SombreroCod547;
    public int SombreroCod548;
    public int SombreroCod549;
    public int SombreroCod550;

    public int CantEstrellas;
    /// <summary>
    /// These four share names with the thresholds that GeneradorEstrellas copies from EstadoJuego
    /// in Awake and compares against the score to choose how many stars to show.
    /// </summary>
    public int SinEstrellas;
    public int DesbloquearEstrella1;
    public int DesbloquearEstrella2;
    public int DesbloquearEstrella3;
    public int puntosobtenidos;
    public int puntuacionMaxima;
    /// <summary>
    /// GooglePlayMedallas checks the same-named EstadoJuego maxima against 1000, 2000, 3000, 4000
    /// and 5000 to report achievements.
    /// </summary>
    public int puntosNaranjaMax;
    public int puntosManzanaMax;
    public int puntosPeraMax;
    public int puntosCamburMax;
    public int puntosCerezaMax;
    /// <summary>
    /// Same name as the EstadoJuego value that GooglePlayMedallas reports to the leaderboard.
    /// </summary>
    public int MarcadorTotal;
    /// <summary>
    /// Seventy-five per-level maxima, maxnivel1 to maxnivel75, one field each.
    /// </summary>
    public int maxnivel1;
    public int maxnivel2;
    public int maxnivel3;
    public int maxnivel4;
    public int maxnivel5;
    public int maxnivel6;
    public int maxnivel7;
    public int maxnivel8;
    public int maxnivel9;
    public int maxnivel10;
    public int maxnivel11;
    public int maxnivel12;
    public int maxnivel13;
    public int maxnivel14;
    public int maxnivel15;
    public int maxnivel16;
    public int maxnivel17;
    public int maxnivel18;
    public int maxnivel19;
    public int maxnivel20;
    public int maxnivel21;
    public int maxnivel22;
    public int maxnivel23;
    public int maxnivel24;
    public int maxnivel25;
    public int maxnivel26;
    public int maxnivel27;
    public int maxnivel28;
    public int maxnivel29;
    public int maxnivel30;
    public int maxnivel31;
    public int maxnivel32;
    public int maxnivel33;
    public int maxnivel34;
    public int maxnivel35;
    public int maxnivel36;
    public int maxnivel37;
    public int maxnivel38;
    public int maxnivel39;
    public int maxnivel40;
    public int maxnivel41;
    public int maxnivel42;
    public int maxnivel43;
    public int maxnivel44;
    public int maxnivel45;
    public int maxnivel46;
    public int maxnivel47;
    public int maxnivel48;
    public int maxnivel49;
    public int maxnivel50;
    public int maxnivel51;
    public int maxnivel52;
    public int maxnivel53;
    public int maxnivel54;
    public int maxnivel55;
    public int maxnivel56;
    public int maxnivel57;
    public int maxnivel58;
    public int maxnivel59;
    public int maxnivel60;
    public int maxnivel61;
    public int maxnivel62;
    public int maxnivel63;
    public int maxnivel64;
    public int maxnivel65;
    public int maxnivel66;
    public int maxnivel67;
    public int maxnivel68;
    public int maxnivel69;
    public int maxnivel70;
    public int maxnivel71;
    public int maxnivel72;
    public int maxnivel73;
    public int maxnivel74;
    public int maxnivel75;

    /// <summary>
    /// Three parallel groups of three (Cant, Rescate and Recompensa) each cover gatos, murcielagos
    /// and lombrices in the same order.
    /// </summary>
    public int CantGatosRecatados;
    public int CantMurcielagos;
    public int CantLombrices;

    public int RescateGatos;
    public int RescateMurcielagos;
    public int RescateLombrices;

    public int RecompensaGatos;
    public int RecompensaMurcielagos;
    public int RecompensaLombrices;

    /// <summary>
    /// A separate House set: its own star count plus twenty per-level maxima, maxnivel1House to
    /// maxnivel20House, kept apart from the seventy-five main ones.
    /// </summary>
    public int CantEstrellasHouse;
    public int maxnivel1House;
    public int maxnivel2House;
    public int maxnivel3House;
    public int maxnivel4House;
    public int maxnivel5House;
    public int maxnivel6House;
    public int maxnivel7House;
    public int maxnivel8House;
    public int maxnivel9House;
    public int maxnivel10House;
    public int maxnivel11House;
    public int maxnivel12House;
    public int maxnivel13House;
    public int maxnivel14House;
    public int maxnivel15House;
    public int maxnivel16House;
    public int maxnivel17House;
    public int maxnivel18House;
    public int maxnivel19House;
    public int maxnivel20House;

}
