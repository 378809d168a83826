/*
 * Wraps a list of ErpKc stock rows so they can be passed as one payload.
 */
using System.Collections.Generic;
using MES.Service.Dto.webApi;

namespace MES.Service.Dto.service
{
    public class KcDto
    {
        public List<ErpKc> ErpKcs { get; set; }
    }
}
