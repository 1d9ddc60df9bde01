/*
 * Groups FullFoto items under one DateTime with an IsLast flag; it has no JSON mapping.
 */
using System;
using System.Collections.Generic;

namespace TorlaVo.Model;
public class FotoDateModel
{
    public DateTime Date { get; set; }

    public List<FullFoto> Fotos { get; set; }

    public bool IsLast { get; set; }
}
