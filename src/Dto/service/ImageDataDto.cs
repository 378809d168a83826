/*
 * Wraps a list of MesQsImage records in one public field named entity.
 */
using MES.Service.util;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class ImageDataDto
    {
        public List<MES.Service.Modes.MesQsImage> entity;
    }
}
